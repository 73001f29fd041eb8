namespace Wizard.UI
{
    partial class InternalWizardPage
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Banner = new Wizard.UI.WizardBanner();
            this.SuspendLayout();
            // 
            // Banner
            // 
            this.Banner.Dock = System.Windows.Forms.DockStyle.Top;
            this.Banner.Location = new System.Drawing.Point(0, 0);
            this.Banner.Name = "Banner";
            this.Banner.Size = new System.Drawing.Size(384, 64);
            this.Banner.TabIndex = 0;
            // 
            // InternalWizardPage
            // 
            this.Controls.Add(this.Banner);
            this.Name = "InternalWizardPage";
            this.Size = new System.Drawing.Size(384, 240);
            this.ResumeLayout(false);

        }

        #endregion

        protected Wizard.UI.WizardBanner Banner;
    }
}
