/*
 * Kinds of token an input box holds: email, expression or string.
 */
namespace Sage.WPF.Controls.Controls.InputBoxes.Tokens
{
    public enum TokenType
    {
        Email,
        Expression,
        String
    }
}
