/*
 * Immutable severity and text of one failed check. SystemChecker adds one for each check that
 * fails.
 */
namespace SystemCheckerHarness
{
    public class SystemCheckMessage
    {
        public enum SysCheckMessageType
        {
            Error,
            Warning
        }

        public SystemCheckMessage(SysCheckMessageType type, string message)
        {
            Type = type;
            Message = message;
        }

        public SysCheckMessageType Type { get; }

        public string Message { get; }
    }
}
