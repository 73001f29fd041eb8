/*
 * Button sets a message window can show: OK, Yes and No, or Yes, No and OK.
 */
namespace Sage.WPF.Controls
{
    public enum MessageWindowType
    {
        OK, 
        YesNo, 
        YesNoOK
    }
}
