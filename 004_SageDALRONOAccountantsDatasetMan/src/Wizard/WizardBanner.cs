using System.Windows.Forms;

namespace Wizard.UI
{
    /// <summary>
    /// The strip across the top of a page: a title with a subtitle below it, over the background
    /// image the page gives.
    /// </summary>
    public partial class WizardBanner : UserControl
    {
        public WizardBanner()
        {
            InitializeComponent();
        }

        public string Title
        {
            get { return titleLabel.Text; }
            set { titleLabel.Text = value; }
        }

        public string Subtitle
        {
            get { return subtitleLabel.Text; }
            set { subtitleLabel.Text = value; }
        }
    }
}
