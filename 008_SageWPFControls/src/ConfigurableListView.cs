using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace Sage.WPF.Controls
{
    /// <summary>
    /// Grid list whose ColumnHeader columns keep the user's widths, order, visibility and sort.
    /// They are loaded once, after the first layout, and saved through ColumnManager under ID; the
    /// header context menu lists the columns that can be hidden.
    /// </summary>
    public class ConfigurableListView : System.Windows.Controls.ListView
    {
        public static readonly DependencyProperty IDProperty = DependencyProperty.Register("ID", typeof(string), typeof(ConfigurableListView));

        private bool _customisationLoaded;
        private ListViewSort _sort;

        public ConfigurableListView()
        {
            Loaded += ControlLoaded;
        }

        /// <summary>
        /// Gets and sets the ID under which the list's columns and sort are saved.
        /// </summary>
        public string ID
        {
            get { return (string)GetValue(IDProperty); }
            set { SetValue(IDProperty, value); }
        }

        private IEnumerable<ColumnHeader> ColumnHeaders =>
            (View as GridView)?.Columns.Select(c => c.Header).OfType<ColumnHeader>().ToList() ?? new List<ColumnHeader>();

        private void ControlLoaded(object sender, RoutedEventArgs e)
        {
            if (_customisationLoaded)
            {
                return;
            }

            _customisationLoaded = true;
            // The headers take their designer widths from the first layout and must have loaded
            // themselves, so the saved layout is applied once that is done.
            Dispatcher.BeginInvoke(DispatcherPriority.Background, new Action(LoadColumnCustomisation));
        }

        private void LoadColumnCustomisation()
        {
            var gridView = View as GridView;
            if (gridView == null)
            {
                return;
            }

            var columns = gridView.Columns.ToList();
            for (int i = 0; i < columns.Count; i++)
            {
                if (columns[i].Header is ColumnHeader columnHeader)
                {
                    columnHeader.DesignerPostion = i;
                    var columnData = columnHeader.Load(ID);
                    if (columnData != null && columnData.Visible && columnData.Width > 0)
                    {
                        columns[i].Width = columnData.Width;
                    }
                }
            }

            // Saved positions are applied lowest first, so each column lands where it was saved.
            foreach (var column in columns.Where(c => c.Header is ColumnHeader h && h.Position >= 0)
                                          .OrderBy(c => ((ColumnHeader)c.Header).Position))
            {
                var position = Math.Min(((ColumnHeader)column.Header).Position, gridView.Columns.Count - 1);
                gridView.Columns.Move(gridView.Columns.IndexOf(column), position);
            }

            ApplySort(ColumnManager.LoadListSort(ID));

            var contextMenu = new ColumnHeaderContextMenu();
            contextMenu.Opened += (s, e) => FillColumnHeaderContextMenu(contextMenu);
            gridView.ColumnHeaderContextMenu = contextMenu;
        }

        /// <summary>
        /// One checkable entry per column that can be hidden, ticked while it shows; clicking one
        /// shows or hides its column and saves the layout.
        /// </summary>
        private void FillColumnHeaderContextMenu(ColumnHeaderContextMenu contextMenu)
        {
            contextMenu.Items.Clear();
            foreach (var columnHeader in ColumnHeaders.Where(h => h.CanHide))
            {
                var menuItem = new ColumnHeaderMenuItem { Header = columnHeader.ColumnTitle, IsCheckable = true, IsChecked = columnHeader.Visible };
                menuItem.Click += (s, e) =>
                {
                    columnHeader.Visible = menuItem.IsChecked;
                    SaveColumnCustomisation();
                };
                contextMenu.Items.Add(menuItem);
            }
        }

        /// <summary>
        /// Saves the width, position and visibility of every column.
        /// </summary>
        public void SaveColumnCustomisation()
        {
            foreach (var columnHeader in ColumnHeaders)
            {
                columnHeader.Save();
            }
        }

        /// <summary>
        /// Sorts by the column's SortID, ascending first and reversed on each further click of the
        /// same column, and saves the sort.
        /// </summary>
        public void SortByColumn(ColumnHeader columnHeader)
        {
            var direction = _sort != null && _sort.SortId == columnHeader.SortID && _sort.Direction == ListSortDirection.Ascending
                ? ListSortDirection.Descending
                : ListSortDirection.Ascending;

            ApplySort(new ListViewSort { SortId = columnHeader.SortID, Direction = direction });
            if (!string.IsNullOrEmpty(ID))
            {
                ColumnManager.SaveListSort(_sort, ID);
            }
        }

        private void ApplySort(ListViewSort sort)
        {
            _sort = sort;
            Items.SortDescriptions.Clear();
            if (!string.IsNullOrEmpty(sort?.SortId))
            {
                Items.SortDescriptions.Add(new SortDescription(sort.SortId, sort.Direction));
            }
        }
    }
}
