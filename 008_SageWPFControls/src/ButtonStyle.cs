/*
 * Holds one button's settings: style kind, caption text, default flag and tooltip.
 */
namespace Sage.WPF.Controls
{
    public class ButtonStyle
    {
        public ButtonStyleType ButtonStyleType { get; set; }
        public string Content { get; set; }
        public bool IsDefault { get; set; }
        public string ToolTip { get; set; }
    }
}
