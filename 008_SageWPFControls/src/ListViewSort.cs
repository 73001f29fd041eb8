using System.ComponentModel;

namespace Sage.WPF.Controls
{
    /// <summary>
    /// The sort a ConfigurableListView shows: the SortID of the column and the direction. Saved as
    /// JSON by ColumnManager.
    /// </summary>
    public class ListViewSort
    {
        public string SortId { get; set; }

        public ListSortDirection Direction { get; set; }
    }
}
