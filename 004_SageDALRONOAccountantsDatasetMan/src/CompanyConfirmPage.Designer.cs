namespace Sage.DALRONO.AccountantsDatasetManager.ImportWiz
{
    partial class CompanyConfirmPage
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
            this.confirmLabel = new System.Windows.Forms.Label();
            this.detailsTextBox = new System.Windows.Forms.TextBox();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.detailsTextBox);
            this.panel2.Controls.Add(this.confirmLabel);
            this.panel2.Controls.SetChildIndex(this.pageTitle, 0);
            this.panel2.Controls.SetChildIndex(this.confirmLabel, 0);
            this.panel2.Controls.SetChildIndex(this.detailsTextBox, 0);
            // 
            // pageTitle
            // 
            this.pageTitle.Size = new System.Drawing.Size(95, 13);
            this.pageTitle.Text = "Confirm Details";
            // 
            // confirmLabel
            // 
            this.confirmLabel.AutoSize = true;
            this.confirmLabel.Location = new System.Drawing.Point(4, 27);
            this.confirmLabel.Name = "confirmLabel";
            this.confirmLabel.Size = new System.Drawing.Size(257, 26);
            this.confirmLabel.TabIndex = 6;
            this.confirmLabel.Text = "Please check the details of the company below\r\nbefore you continue.";
            // 
            // detailsTextBox
            // 
            this.detailsTextBox.Location = new System.Drawing.Point(4, 81);
            this.detailsTextBox.Multiline = true;
            this.detailsTextBox.Name = "detailsTextBox";
            this.detailsTextBox.ReadOnly = true;
            this.detailsTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.detailsTextBox.Size = new System.Drawing.Size(450, 210);
            this.detailsTextBox.TabIndex = 12;
            this.detailsTextBox.WordWrap = false;
            // 
            // CompanyConfirmPage
            // 
            this.Name = "CompanyConfirmPage";
            this.SetActive += new System.ComponentModel.CancelEventHandler(this.CompanyConfirmPage_SetActive);
            this.WizardNext += new Wizard.UI.WizardPageEventHandler(this.CompanyConfirmPage_WizardNext);
            this.WizardBack += new Wizard.UI.WizardPageEventHandler(this.CompanyConfirmPage_WizardBack);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label confirmLabel;
        private System.Windows.Forms.TextBox detailsTextBox;
    }
}
