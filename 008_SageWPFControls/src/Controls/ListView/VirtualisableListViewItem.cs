using Sage.WPF.Controls.ViewModel;

namespace Sage.WPF.Controls.Controls.ListView
{
    /// <summary>
    /// Row of a virtualised DataListView. The selection is kept on the row's data, since the row's
    /// container may be recycled; the list's item style binds the container's IsSelected to it.
    /// </summary>
    public class VirtualisableListViewItem : ObservableObject
    {
        private bool _isSelected;

        public bool IsSelected
        {
            get => _isSelected;
            set
            {
                _isSelected = value;
                RaisePropertyChangedEvent(nameof(IsSelected));
            }
        }
    }
}
