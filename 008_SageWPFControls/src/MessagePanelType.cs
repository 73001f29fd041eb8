/*
 * Kinds of message panel: success, failure, warning or information.
 */
namespace Sage.WPF.Controls
{
    public enum MessagePanelType
    {
        Success,
        Failure, 
        Warning,
        Information
    }
}
