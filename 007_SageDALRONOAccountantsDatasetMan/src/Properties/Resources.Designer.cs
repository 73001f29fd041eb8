using System.Drawing;
using System.Resources;

namespace Sage.DALRONO.AccountantsDatasetManager.UI.Properties
{
    /// <summary>
    /// Reads the images and icons of Properties/Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("Sage.DALRONO.AccountantsDatasetManager.UI.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static Icon ADM1
        {
            get { return (Icon)ResourceManager.GetObject("ADM1"); }
        }

        internal static Icon SG50
        {
            get { return (Icon)ResourceManager.GetObject("SG50"); }
        }

        internal static Icon sage
        {
            get { return (Icon)ResourceManager.GetObject("sage"); }
        }

        internal static Icon Accounts
        {
            get { return (Icon)ResourceManager.GetObject("Accounts"); }
        }

        internal static Bitmap import_data_16
        {
            get { return (Bitmap)ResourceManager.GetObject("import_data_16"); }
        }

        internal static Bitmap import_data_24
        {
            get { return (Bitmap)ResourceManager.GetObject("import_data_24"); }
        }

        internal static Bitmap srch_advanced_16
        {
            get { return (Bitmap)ResourceManager.GetObject("srch_advanced_16"); }
        }

        internal static Bitmap srch_advanced_24
        {
            get { return (Bitmap)ResourceManager.GetObject("srch_advanced_24"); }
        }

        internal static Bitmap open_16
        {
            get { return (Bitmap)ResourceManager.GetObject("open_16"); }
        }

        internal static Bitmap open_24
        {
            get { return (Bitmap)ResourceManager.GetObject("open_24"); }
        }

        internal static Bitmap letters_16
        {
            get { return (Bitmap)ResourceManager.GetObject("letters_16"); }
        }

        internal static Bitmap letters_24
        {
            get { return (Bitmap)ResourceManager.GetObject("letters_24"); }
        }

        internal static Bitmap remove_database_16
        {
            get { return (Bitmap)ResourceManager.GetObject("remove_database_16"); }
        }

        internal static Bitmap remove_database_24
        {
            get { return (Bitmap)ResourceManager.GetObject("remove_database_24"); }
        }

        internal static Bitmap del_16
        {
            get { return (Bitmap)ResourceManager.GetObject("del_16"); }
        }

        internal static Bitmap del_24
        {
            get { return (Bitmap)ResourceManager.GetObject("del_24"); }
        }

        internal static Bitmap Refresh_16
        {
            get { return (Bitmap)ResourceManager.GetObject("Refresh_16"); }
        }

        internal static Bitmap Refresh_24
        {
            get { return (Bitmap)ResourceManager.GetObject("Refresh_24"); }
        }

        internal static Bitmap reports_16
        {
            get { return (Bitmap)ResourceManager.GetObject("reports_16"); }
        }

        internal static Bitmap reports_24
        {
            get { return (Bitmap)ResourceManager.GetObject("reports_24"); }
        }

        internal static Bitmap help_16
        {
            get { return (Bitmap)ResourceManager.GetObject("help_16"); }
        }

        internal static Bitmap help_24
        {
            get { return (Bitmap)ResourceManager.GetObject("help_24"); }
        }

        internal static Bitmap internet_16
        {
            get { return (Bitmap)ResourceManager.GetObject("internet_16"); }
        }

        internal static Bitmap internet_24
        {
            get { return (Bitmap)ResourceManager.GetObject("internet_24"); }
        }

        internal static Bitmap Shield16
        {
            get { return (Bitmap)ResourceManager.GetObject("Shield16"); }
        }

        internal static Bitmap wait16trans
        {
            get { return (Bitmap)ResourceManager.GetObject("wait16trans"); }
        }
    }
}
