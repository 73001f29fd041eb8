using System.Windows.Input;

namespace Sage.WPF.Controls.Helpers
{
    public static class PrintableKeyHelper
    {
        /// <summary>
        /// True for the modifier keys themselves (Ctrl, Alt, Shift, Windows) and for any key pressed
        /// with Ctrl or Alt held, none of which types a character.
        /// </summary>
        public static bool IsControlKey(Key key, ModifierKeys modifiers)
        {
            switch (key)
            {
                case Key.LeftCtrl:
                case Key.RightCtrl:
                case Key.LeftAlt:
                case Key.RightAlt:
                case Key.LeftShift:
                case Key.RightShift:
                case Key.LWin:
                case Key.RWin:
                case Key.System:
                    return true;
            }

            return (modifiers & (ModifierKeys.Control | ModifierKeys.Alt)) != ModifierKeys.None;
        }

        /// <summary>
        /// True for the keys that type a character: letters, digits, the number pad, space and
        /// punctuation. With Shift held they count only when allowShift is set.
        /// </summary>
        public static bool IsPrintableKey(Key key, ModifierKeys modifiers, bool allowShift)
        {
            if ((modifiers & (ModifierKeys.Control | ModifierKeys.Alt | ModifierKeys.Windows)) != ModifierKeys.None)
            {
                return false;
            }

            if ((modifiers & ModifierKeys.Shift) != ModifierKeys.None && !allowShift)
            {
                return false;
            }

            return (key >= Key.A && key <= Key.Z)
                || (key >= Key.D0 && key <= Key.D9)
                || (key >= Key.NumPad0 && key <= Key.Divide)
                || (key >= Key.Oem1 && key <= Key.OemBackslash)
                || key == Key.Space;
        }
    }
}
