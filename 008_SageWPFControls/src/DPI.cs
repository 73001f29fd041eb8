/*
 * Sorts the display scaling that applies to a visual into one of four DPI buckets and turns the
 * bucket into a folder-style path segment such as "dpi_144/". GetDPI reads the device transform,
 * the visual-based DpiAsPath maps the bucket to text, and the parameterless overload first finds
 * the active window on the UI thread.
 */
namespace Sage.WPF.Controls
{
    using System.Linq;
    using System.Windows;
    using System.Windows.Interop;
    using System.Windows.Media;

    public class DPI
    {
        public enum DpiSize
        {
            dpi_96, dpi_120, dpi_144, dpi_192
        }
        /// <summary>
        /// Gets the DPI of the display.
        /// </summary>
        /// <param name="visual">The visual.</param>
        /// <returns>The DPI.</returns>
        public static DpiSize GetDPI(Visual visual)
        {
            // A 32-unit reference size is scaled by the device transform; at 125% scaling M11 is
            // 1.25, so 32 becomes 40, which maps to dpi_120.
            double systemIcon = 32;
            double width = systemIcon;
            double height = systemIcon;
            Matrix m;
            PresentationSource source = PresentationSource.FromVisual(visual);
            if (source != null)
            {
                m = source.CompositionTarget.TransformToDevice;
            }
            else
            {
                // When the visual has no presentation source, a temporary HwndSource supplies the
                // device transform instead and is disposed right after.
                using (HwndSource src = new HwndSource(new HwndSourceParameters()))
                {
                    m = src.CompositionTarget.TransformToDevice;
                }
            }

            int dpiWidth = (int)(m.M11 * width);
            int dpiHeight = (int)(m.M22 * height);
            if (dpiWidth == 32 && dpiHeight == 32)
            {
                return DpiSize.dpi_96;
            }
            else if (dpiWidth == 40 && dpiHeight == 40)
            {
                return DpiSize.dpi_120;
            }
            else if (dpiWidth == 48 && dpiHeight == 48)
            {
                return DpiSize.dpi_144;
            } 
            else
            {
                // Any size that is not exactly 32, 40 or 48 on both axes lands here, including
                // scales other than 100, 125 and 150 percent.
                return DpiSize.dpi_192;
            }

        }
        public static string DpiAsPath(Visual visual)
        {
            DpiSize dpi = DPI.GetDPI(visual);
            string dpip = string.Empty;
            switch (dpi)
            {
                case DpiSize.dpi_96:
                    dpip = "dpi_96/"; 
                    break;
                case DpiSize.dpi_120:
                    dpip = "dpi_120/";
                    break;
                case DpiSize.dpi_144:
                    dpip = "dpi_144/";
                    break;
                case DpiSize.dpi_192:
                    dpip = "dpi_192/";
                    break;
                default:
                    break;
            }
            return dpip; 
        }

        public static string DpiAsPath()
        {
            // Dispatcher.Invoke runs the window lookup on the application's UI thread and blocks
            // until the string comes back; with no active window the result is "dpi_96/".
            return Application.Current.Dispatcher.Invoke(() =>
            {
                var w = Application.Current.Windows.OfType<Window>().SingleOrDefault(x => x.IsActive);
                if (w == null)
                {
                    return "dpi_96/";
                }

                return DpiAsPath(w);
            });
            
        }

    }

}
