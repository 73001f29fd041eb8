namespace Sage.WPF.Controls.Helpers.HtmlToXaml
{
    /// <summary>
    /// Eof is returned once input is exhausted, ending the tokenising loop.
    /// </summary>
    internal enum HtmlTokenType
    {
        OpeningTagStart, // "<" Tag opening brace
        ClosingTagStart, // "</" Closing tag brace
        TagEnd, // ">" Tag closing brace
        EmptyTagEnd, // "/>" Empty tag closing brace
        EqualSign, // "=" 
        Name,
        Atom,
        Text,
        Comment,
        Eof
    }
}
