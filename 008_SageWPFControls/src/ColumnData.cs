/*
 * Holds one list column's saved layout. It is filled from a live header and its list, and
 * ColumnManager stores it as JSON. Only Position, Width and Visible are serialised, so the
 * identity and sort fields are null on any instance read back from storage.
 */
using Newtonsoft.Json;

namespace Sage.WPF.Controls
{
    public class ColumnData
    {
        [JsonIgnore]
        public bool IsValid { get; set; } = true;

        public ColumnData(ConfigurableListView configurableListView, ColumnHeader columnHeader, int position)
        {
            if (configurableListView != null && columnHeader != null)
            {
                ListId = configurableListView.ID;
                ColumnId = columnHeader.ID;
                Position = position;
                Width = columnHeader.ActualWidth;
                Visible = columnHeader.Visible;
                Sortable = columnHeader.Sortable;
                SortId = columnHeader.SortID;
            }
            else
            {
                // A null list or header leaves every other field at its default and marks the
                // snapshot so that ColumnManager.Save refuses it.
                IsValid = false;
            }
        }

        public ColumnData()
        {
        }

        [JsonIgnore]
        public string ListId { get; set; }

        [JsonIgnore]
        public string ColumnId { get; set; }

        public int Position { get; set; }

        public double Width { get; set; }

        public bool Visible { get; set; }

        [JsonIgnore]
        public bool Sortable { get; set; }

        [JsonIgnore]
        public string SortId { get; set; }
    }
}
