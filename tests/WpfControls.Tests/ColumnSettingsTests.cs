using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using Microsoft.Win32;
using Sage.WPF.Controls;
using Xunit;

namespace WpfControls.Tests
{
    /// <summary>
    /// Column layouts and sorts are kept in the current user's registry (Mono keeps its own).
    /// </summary>
    public class ColumnSettingsTests : IDisposable
    {
        private const string GridsKey = @"Software\Sage\Sage50\Customisation\UI\Grids";
        private readonly string _listId = "TestList" + Guid.NewGuid().ToString("N");

        static ColumnSettingsTests()
        {
            // Mono can't load the WPF list and header types of ColumnData's other constructor. It
            // throws on the first look at each of them, then leaves them out; look here, so that
            // building and reading ColumnData (Newtonsoft lists its constructors) behave as on
            // Windows.
            for (int i = 0; i < 3; i++)
            {
                try
                {
                    typeof(ColumnData).GetConstructors().Select(c => c.GetParameters()).ToList();
                    break;
                }
                catch (FileNotFoundException)
                {
                }
            }
        }

        public ColumnSettingsTests()
        {
            // Always there on Windows; a fresh Mono registry may lack it.
            Registry.CurrentUser.CreateSubKey("Software")?.Dispose();
        }

        public void Dispose()
        {
            using (var grids = Registry.CurrentUser.OpenSubKey(GridsKey, true))
            {
                grids?.DeleteSubKeyTree(_listId, false);
            }
        }

        [Fact]
        public void ColumnWidthPositionAndVisibilityAreSavedAndLoaded()
        {
            var saved = ColumnManager.Save(new ColumnData { ListId = _listId, ColumnId = "Name", Position = 2, Width = 123.5, Visible = false, SortId = "Name" });

            var loaded = ColumnManager.Load(_listId, "Name");

            Assert.True(saved);
            Assert.Equal(2, loaded.Position);
            Assert.Equal(123.5, loaded.Width);
            Assert.False(loaded.Visible);
            Assert.Null(loaded.SortId);
            Assert.Null(ColumnManager.Load(_listId, "Other"));
        }

        // Data without both IDs, or built from no list, is never written.
        [Theory]
        [InlineData("", "Name", true)]
        [InlineData("List", null, true)]
        [InlineData("List", "Name", false)]
        public void IncompleteColumnDataIsNotSaved(string listId, string columnId, bool isValid)
        {
            var columnData = new ColumnData { ListId = listId == "List" ? _listId : listId, ColumnId = columnId, IsValid = isValid, Width = 10 };

            Assert.False(ColumnManager.Save(columnData));
            Assert.Null(ColumnManager.Load(columnData.ListId, "Name"));
        }

        [Fact]
        public void SortIsSavedLoadedAndCleared()
        {
            Assert.Null(ColumnManager.LoadListSort(_listId));

            Assert.True(ColumnManager.SaveListSort(new ListViewSort { SortId = "Balance", Direction = ListSortDirection.Descending }, _listId));
            var sort = ColumnManager.LoadListSort(_listId);
            Assert.Equal("Balance", sort.SortId);
            Assert.Equal(ListSortDirection.Descending, sort.Direction);

            Assert.True(ColumnManager.SaveListSort(null, _listId));
            Assert.Null(ColumnManager.LoadListSort(_listId));
        }
    }
}
