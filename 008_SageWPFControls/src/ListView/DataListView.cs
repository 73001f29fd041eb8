using System.Windows;
using System.Windows.Input;
using Sage.WPF.Controls.Controls.ListView;

namespace Sage.WPF.Controls.ListView
{
    /// <summary>
    /// Data grid list. With SelectRowOnCellSelection a click on any cell selects its row (see
    /// ListViewResourceDictionary); SelectNoneCommand clears the selection, rows that keep it on
    /// their data included.
    /// </summary>
    public class DataListView : ConfigurableListView
    {
        public static readonly DependencyProperty SelectRowOnCellSelectionProperty = DependencyProperty.Register(
            "SelectRowOnCellSelection", typeof(bool), typeof(DataListView), new PropertyMetadata(false));

        public DataListView()
        {
            SelectNoneCommand = new RelayCommand(_ => SelectNone());
        }

        public bool SelectRowOnCellSelection
        {
            get { return (bool)GetValue(SelectRowOnCellSelectionProperty); }
            set { SetValue(SelectRowOnCellSelectionProperty, value); }
        }

        public ICommand SelectNoneCommand { get; }

        private void SelectNone()
        {
            foreach (var item in Items)
            {
                if (item is VirtualisableListViewItem virtualItem)
                {
                    virtualItem.IsSelected = false;
                }
            }

            UnselectAll();
        }
    }
}
