/*
 * Persists list sort settings and per-column layouts as JSON strings in the current user's
 * registry, with one key per list and one subkey per column. Every public method catches all
 * exceptions, so callers get null or false instead of an error. ListViewSort and ColumnData are
 * converted to and from JSON with Json.NET.
 */
using Newtonsoft.Json;
using Microsoft.Win32;

namespace Sage.WPF.Controls
{
    public class ColumnManager
    {
        /// <summary>
        /// Registry value names: Column holds a column's JSON and Sort holds a list's sort JSON;
        /// nameof makes them the literal words Column and Sort.
        /// </summary>
        public static readonly string Column = nameof(Column);

        public static readonly string Sort = nameof(Sort);

        public static ListViewSort LoadListSort(string listId)
        {
            try
            {
                var registry = GetRegistryKeyForControl(listId);
                if (registry != null)
                {
                    var sortString = registry.GetValue(Sort)?.ToString();
                    if (string.IsNullOrEmpty(sortString))
                    {
                        return null;
                    }

                    var sort = JsonConvert.DeserializeObject<ListViewSort>(sortString);
                    return sort;
                }

                return null;
            }
            catch
            {
                return null;
            }
        }

        public static bool SaveListSort(ListViewSort currentSort, string listId)
        {
            try
            {
                var registry = GetRegistryKeyForControl(listId);
                // A null sort deletes the stored value. The false argument suppresses the error
                // when no value exists, so clearing twice still returns true.
                if (currentSort == null)
                {
                    registry.DeleteValue(Sort, false);
                }
                else
                {
                    var sortString = JsonConvert.SerializeObject(currentSort);
                    registry.SetValue(Sort, sortString);
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        public static bool Save(ColumnData columnData)
        {
            try
            {
                // Both identifiers must be non-empty and the snapshot must have been built from a
                // real list and header; otherwise nothing is written and false is returned.
                if (IsColumnDataValid(columnData.ListId, columnData.ColumnId) && columnData.IsValid)
                {
                    var columnDataString = JsonConvert.SerializeObject(columnData);
                    var registryKey = GetRegistryKeyForColumn(columnData.ListId, columnData.ColumnId);
                    registryKey.SetValue(Column, columnDataString);
                    return true;
                }

                return false;
            }
            catch
            {
                return false;
            }
        }

        public static ColumnData Load(string listId, string columnId)
        {
            try
            {
                if (IsColumnDataValid(listId, columnId))
                {
                    var registry = GetRegistryKeyForColumn(listId, columnId);
                    if (registry != null)
                    {
                        var columnString = registry.GetValue(Column)?.ToString();
                        if (string.IsNullOrEmpty(columnString))
                        {
                            return null;
                        }

                        // The result carries only Position, Width and Visible; ListId, ColumnId
                        // and the sort fields stay null because they are not serialised.
                        var columnData = JsonConvert.DeserializeObject<ColumnData>(columnString);
                        return columnData;
                    }
                }

                return null;
            }
            catch
            {
                return null;
            }
        }

        private static bool IsColumnDataValid(string listId, string columnId)
        {
            if (string.IsNullOrEmpty(listId) || string.IsNullOrEmpty(columnId))
            {
                return false;
            }

            return true;
        }
        
        private static RegistryKey GetRegistryKeyForControl(string ListId)
        {
            // Reads and writes alike create the list key when it is absent, since CreateSubKey
            // opens an existing key or creates a missing one. The key is then reopened writable
            // for the caller.
            var software = Registry.CurrentUser.OpenSubKey("Software", true);

            software.CreateSubKey(@"Sage\Sage50\Customisation\UI\Grids\" + ListId);
            return software.OpenSubKey(@"Sage\Sage50\Customisation\UI\Grids\" + ListId, true);
        }

        private static RegistryKey GetRegistryKeyForColumn(string ListId, string columnId)
        {
            var key = GetRegistryKeyForControl(ListId);
            // Same pattern one level deeper, giving each column its own subkey under its list's
            // key.
            key.CreateSubKey((columnId ?? ""));
            return key.OpenSubKey((columnId ?? ""), true);
        }
    }
}
