/*
 * Extends the message window configuration with detail lines and the text prompting the user to
 * expand them.
 */
using System.Collections.Generic;

namespace Sage.WPF.Controls
{
    public class ExpandableMessageWindowConfiguration: MessageWindowConfiguration
    {
        public IList<string> DetailedMessages { get; set; }
        public string ViewErrorText { get; set; } = "To view these errors, click the Details dropdown below.";
    }
}
