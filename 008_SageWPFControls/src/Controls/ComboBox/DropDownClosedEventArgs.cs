/*
 * Event data holding an old and a new selection as untyped objects, both fixed once by the
 * constructor.
 */
namespace Sage.WPF.Controls.Controls.ComboBox
{
    using System;

    public class DropDownClosedEventArgs : EventArgs
    {
        public object OldSelection { get; }

        public object NewSelection { get; }

        public DropDownClosedEventArgs(object oldSelection, object newSelection)
        {
            OldSelection = oldSelection;
            NewSelection = newSelection;
        }
    }
}
