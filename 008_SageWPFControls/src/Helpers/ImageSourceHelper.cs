/*
 * Builds a pack-style resource path for an icon by joining a path prefix, a DPI-specific folder
 * segment for the given visual, and the image name.
 */
using System;
using System.Windows.Media;

namespace Sage.WPF.Controls.Helpers
{
    public static class ImageSourceHelper
    {
        private const string ICONS_SOURCE_PATH_PREFIX = "/Sage.WPF.Controls;component/Resources/Icons/";

        public static string GetImageSource(Visual visual, string imageName, string pathPrefix = ICONS_SOURCE_PATH_PREFIX)
        {
            string imageSource = String.Empty;
            // With a null visual or an empty name, no DPI lookup happens and an empty string is
            // returned.
            if (visual != null && !String.IsNullOrEmpty(imageName))
            {
                string dpiPath = DPI.DpiAsPath(visual);
                imageSource = pathPrefix + dpiPath + imageName;
            }

            return imageSource;
        }
    }
}
