using System.Drawing;
using System.Resources;

namespace Sage.DALRONO.AccountantsDatasetManager.ImportWiz.Properties
{
    /// <summary>
    /// Reads the images of Properties/Resources.resx.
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
                    resourceMan = new ResourceManager("Sage.DALRONO.AccountantsDatasetManager.ImportWiz.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static Bitmap ImportWizard_Banner1
        {
            get { return (Bitmap)ResourceManager.GetObject("ImportWizard_Banner1"); }
        }
    }
}
