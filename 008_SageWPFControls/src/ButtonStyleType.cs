/*
 * Names three button looks: standard, error and action.
 */
namespace Sage.WPF.Controls
{
    public enum ButtonStyleType
    {
        Standard,
        Error,
        Action
    }
}
