/*
 * Base for split-button menu items that holds a label and raises a change notification on every
 * set, even when the value is unchanged.
 */
using Sage.WPF.Controls.ViewModel;

namespace Sage.WPF.Controls.Controls.Buttons
{
    public abstract class BaseSplitButtonMenuItem : ObservableObject
    {
        private string _label;
        public string Label
        {
            get => _label;
            set
            {
                _label = value;
                RaisePropertyChangedEvent(nameof(Label));
            }
        }
    }
}
