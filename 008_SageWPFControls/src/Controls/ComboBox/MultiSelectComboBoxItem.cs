/*
 * A row model for a multi-select combo box: three plain strings plus a Selected flag that raises
 * change notification, with a constructor that copies all four values from another item.
 */
using Sage.WPF.Controls.ViewModel;

namespace Sage.WPF.Controls.Controls.ComboBox
{
    public class MultiSelectComboBoxItem : ObservableObject
    {
        private bool _selected;
        public string Content { get; set; }
        public string Text { get; set; }
        public bool Selected
        {
            get
            {
                return _selected;
            }
            set
            {
                // Raised on every set, even when the value is unchanged.
                _selected = value;
                RaisePropertyChangedEvent(nameof(Selected));
            }
        }
        public string ItemID {get;set;}

        /// <summary>
        /// A null argument throws on the first read; assigning Selected also notifies on the new
        /// item.
        /// </summary>
        public MultiSelectComboBoxItem(MultiSelectComboBoxItem multiSelectComboBoxItem)
        {
            this.Content = multiSelectComboBoxItem.Content;
            this.Text = multiSelectComboBoxItem.Text;
            this.Selected = multiSelectComboBoxItem.Selected;
            this.ItemID = multiSelectComboBoxItem.ItemID;
        }
        public MultiSelectComboBoxItem()
        {

        }
    }
}
