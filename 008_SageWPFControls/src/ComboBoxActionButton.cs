using System.Windows.Input;
using Sage.WPF.Controls.ViewModel;

namespace Sage.WPF.Controls
{
    /// <summary>
    /// A button shown under a FilterComboBox's list. Setting Focused moves the keyboard focus to it.
    /// </summary>
    public class ComboBoxActionButton : ObservableObject
    {
        private bool _focused;

        public string Content { get; set; }

        public ICommand Command { get; set; }

        public bool Focused
        {
            get => _focused;
            set
            {
                _focused = value;
                RaisePropertyChangedEvent(nameof(Focused));
            }
        }
    }
}
