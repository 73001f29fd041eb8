/*
 * Carries everything a MessageWindow needs: icon, window type, owner, texts, help topic,
 * do-not-show-again settings and one ButtonStyle per button.
 */
using System.Windows;

namespace Sage.WPF.Controls
{
    public class MessageWindowConfiguration
    {
        public MessageWindowIcon.Type Icon { get; set; }
        public MessageWindowType MessageWindowType { get; set; }
        public Window ParentWindow { get; set; }
        public string DoNotShowAgainKey { get; set; }
        public MessageResult DoNotShowAgainDefault { get; set; }
        public string DoNotShowAgainText { get; set; }
        /// <summary>
        /// These text properties start as empty strings, so they are null only if a caller sets
        /// null.
        /// </summary>
        public string Title { get; set; } = string.Empty;
        public string Caption { get; set; } = string.Empty;
        public string Content { get; set; } = string.Empty;
        public string HyperLinkText { get; set; }
        public string HyperLinkNumber { get; set; }
        public string HyperLinkUrl { get; set; } = string.Empty;
        public uint? HelpID { get; set; } = null;
        /// <summary>
        /// Each instance gets fresh default button styles whose captions use underscores as access
        /// keys; MessageWindow pairs these with its buttons.
        /// </summary>
        public ButtonStyle YesButtonStyle { get; set; } = new ButtonStyle
        {
            Content = "_Yes"
        };
        public ButtonStyle NoButtonStyle { get; set; } = new ButtonStyle
        {
            Content = "_No"
        };
        public ButtonStyle OkButtonStyle { get; set; } = new ButtonStyle
        {
            Content = "_OK"
        };
    }
}
