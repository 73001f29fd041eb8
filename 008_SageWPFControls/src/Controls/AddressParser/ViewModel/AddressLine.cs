/*
 * A single line of address text used during matching. Only Matched raises a change notification,
 * so bound views see changes to that property alone.
 */
using Sage.WPF.Controls.ViewModel;

namespace Sage.WPF.Controls.Controls.AddressParser.ViewModel
{
    public class AddressLine : ObservableObject
    {
        public string Content { get; set; }

        /// <summary>
        /// Lines are selectable by default.
        /// </summary>
        public bool IsSelectable { get; set; } = true;

        private bool _matched;
        public bool Matched
        {
            get => _matched;
            set
            {
                _matched = value;
                RaisePropertyChangedEvent(nameof(Matched));
            }
        }

        public AddressLineType AddressType { get; set; }
    }
}
