/*
 * Contract for showing error and warning dialogs. The overloads differ by button set (OK, try
 * again or cancel, save user, retry or cancel, yes or no) and by extras: hyperlink text, article
 * number, detail lines, button styles and a parent window. Most return a bool. DisplayMessage
 * returns the MessageResult for a full MessageWindowConfiguration, and
 * DisplayMessageWindowWithOKActionStyle returns nothing.
 */
using System.Windows;
using System.Windows.Controls;

namespace Sage.WPF.Controls.Helpers
{
    public interface IErrorMessages
    {
        bool ShowErrorMessageTryAgainSaveUser(string caption, string errorText);
        bool ShowErrorMessageTryAgainCancel(string caption, string errorText, string hyperlinkText, string articleNumber, string[] errorDetails);

        bool ShowErrorMessage(string caption, string errorText, string hyperlinkText, string articleNumber, string[] errorDetails, ButtonStyle yesButton, ButtonStyle noButton);
        bool ShowErrorMessageTryAgainSaveUser(string caption, string errorText, string hyperlinkText, string articleNumber, string[] errorDetails);
        bool ShowErrorMessageSaveUser(string caption, string errorText, string hyperlinkText, string articleNumber, string[] errorDetails);
        /// <summary>
        /// parent defaults to null, so callers can leave out the owner window.
        /// </summary>
        bool ShowErrorMessageOk(string caption, string errorText, string hyperlinkText, string articleNumber, string[] errorDetails, Window parent = null);
        bool ShowWarningMessageOk(string caption, string errorText, string hyperlinkText, string articleNumber, string[] errorDetails, Window parent = null);
        bool ShowWarningTryAgainCancel(string caption, string errorText);

        void DisplayMessageWindowWithOKActionStyle(string caption, string content, MessageWindowIcon.Type type);

        bool ShowErrorRetryCancel(string caption, string errorText);
        bool ShowErrorMessageTryAgainCancel(string caption, string errorText);
        bool ShowOKErrorMessage(string caption, string errorText);
        bool ShowOKWarningMessage(string caption, string errorText);
        bool ShowYesNoWarningMessage(string caption, string errorText, ButtonStyle yesButton, ButtonStyle noButton);
        /// <summary>
        /// frameworkParent is optional and defaults to null.
        /// </summary>
        MessageResult DisplayMessage(MessageWindowConfiguration config, FrameworkElement frameworkParent = null);
    }
}
