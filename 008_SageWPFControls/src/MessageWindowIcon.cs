using System.Windows.Media;

namespace Sage.WPF.Controls
{
    /// <summary>
    /// This class represents the types for the different icons to display on a MessageWindow
    /// </summary>
    public class MessageWindowIcon
    {
        public const string ICON_FILENAME_INFO = "messagebox_info.png";
        public const string ICON_FILENAME_WARNING = "messagebox_warning.png";
        public const string ICON_FILENAME_QUESTION = "messagebox_question.png";
        public const string ICON_FILENAME_ERROR = "messagebox_error.png";
        public const string ICON_FILENAME_OK = "messagebox_ok.png";
        /// <summary>
        /// OK and Tick share the same image file.
        /// </summary>
        public const string ICON_FILENAME_TICK = "messagebox_ok.png";
        /// <summary>
        /// Icons that can be displayed for a MessageWindow
        /// </summary>
        public enum Type
        {
            Information,
            Question,
            Error,
            OK,
            Warning,
            Tick
        }

        /// <summary>
        /// Gets the path of the icon to display based on the selected enum type for the message box icon.
        /// </summary>
        public static string GetIconPath(MessageWindowIcon.Type type, Visual visual = null)
        {
            // Picks the icon folder that matches the current DPI; passing a visual resolves the
            // DPI for that element's monitor.
            string sPath = visual == null ? DPI.DpiAsPath() : DPI.DpiAsPath(visual);

            switch (type)
            {
                case Type.Information:
                    return sPath + ICON_FILENAME_INFO;

                case Type.Question:
                    return sPath + ICON_FILENAME_QUESTION;

                case Type.Error:
                    return sPath + ICON_FILENAME_ERROR;

                case Type.OK:
                    return sPath + ICON_FILENAME_OK;

                case Type.Warning:
                    return sPath + ICON_FILENAME_WARNING;
                case Type.Tick:
                    return sPath + ICON_FILENAME_TICK;

                default:
                    return null;
            }
        }
    }
}
