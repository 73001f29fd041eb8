namespace Sage.WPF.Controls
{
    using System;
    using System.Windows.Controls;
    using System.Windows.Documents;

    public class MessageTextFormatter
    {
        /// <summary>
        /// Formats the string and adds it to the TextBlock
        /// </summary>
        /// <param name="textBlock">The TextBlock.</param>
        /// <param name="input">The string to format; text between &lt;b&gt; and &lt;/b&gt; is shown bold</param>
        public static void FormatAndAddStringToControl(ref TextBlock textBlock, string input)
        {
            if (!string.IsNullOrEmpty(input))
            {
                // Parts alternate plain and bold starting with plain, so "a<b>b</b>c" yields "a",
                // bold "b", "c"; a stray or nested tag flips the rest.
                string[] parts = input.Split(new string[2] { "<b>", "</b>" }, StringSplitOptions.None);
                bool isBold = false;
                // Clearing Text removes earlier inlines so repeated calls do not append; null or
                // empty input leaves the block unchanged.
                textBlock.Text = string.Empty;
                foreach (string text in parts)
                {
                    if (isBold)
                        textBlock.Inlines.Add(new Bold(new Run(text)));
                    else
                        textBlock.Inlines.Add(new Run(text));
                    isBold = !isBold;
                }
            }
        }
    }
}
