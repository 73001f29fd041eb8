namespace Sage.DALRONO.AccountantsDatasetManager.ImportWiz
{
    partial class ImportSelectionPage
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
            this.welcomeLabel = new System.Windows.Forms.Label();
            this.importBackupRadioButton = new System.Windows.Forms.RadioButton();
            this.addExistingRadioButton = new System.Windows.Forms.RadioButton();
            this.locationTextBox = new System.Windows.Forms.TextBox();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.browseButton = new System.Windows.Forms.Button();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.welcomeLabel);
            this.panel2.Controls.Add(this.locationTextBox);
            this.panel2.Controls.Add(this.importBackupRadioButton);
            this.panel2.Controls.Add(this.browseButton);
            this.panel2.Controls.Add(this.addExistingRadioButton);
            this.panel2.Controls.SetChildIndex(this.pageTitle, 0);
            this.panel2.Controls.SetChildIndex(this.addExistingRadioButton, 0);
            this.panel2.Controls.SetChildIndex(this.browseButton, 0);
            this.panel2.Controls.SetChildIndex(this.importBackupRadioButton, 0);
            this.panel2.Controls.SetChildIndex(this.locationTextBox, 0);
            this.panel2.Controls.SetChildIndex(this.welcomeLabel, 0);
            // 
            // pageTitle
            // 
            this.pageTitle.Size = new System.Drawing.Size(67, 13);
            this.pageTitle.Text = "Select File";
            // 
            // welcomeLabel
            // 
            this.welcomeLabel.AutoSize = true;
            this.welcomeLabel.Location = new System.Drawing.Point(4, 29);
            this.welcomeLabel.Name = "welcomeLabel";
            this.welcomeLabel.Size = new System.Drawing.Size(303, 39);
            this.welcomeLabel.TabIndex = 6;
            this.welcomeLabel.Text = "Welcome to the Ledgerly Accountants\' Dataset Manager Import Wizard." +
    "\r\n\r\nChoose one of the following:";
            // 
            // importBackupRadioButton
            // 
            this.importBackupRadioButton.AutoSize = true;
            this.importBackupRadioButton.Checked = true;
            this.importBackupRadioButton.Location = new System.Drawing.Point(14, 84);
            this.importBackupRadioButton.Name = "importBackupRadioButton";
            this.importBackupRadioButton.Size = new System.Drawing.Size(212, 17);
            this.importBackupRadioButton.TabIndex = 7;
            this.importBackupRadioButton.TabStop = true;
            this.importBackupRadioButton.Text = "&Import a Backup or Accountant Link file";
            this.importBackupRadioButton.UseVisualStyleBackColor = true;
            this.importBackupRadioButton.CheckedChanged += new System.EventHandler(this.importBackupRadioButton_CheckedChanged);
            // 
            // addExistingRadioButton
            // 
            this.addExistingRadioButton.AutoSize = true;
            this.addExistingRadioButton.Location = new System.Drawing.Point(14, 108);
            this.addExistingRadioButton.Name = "addExistingRadioButton";
            this.addExistingRadioButton.Size = new System.Drawing.Size(260, 17);
            this.addExistingRadioButton.TabIndex = 8;
            this.addExistingRadioButton.TabStop = true;
            this.addExistingRadioButton.Text = "&Add a company that already exists on the network";
            this.addExistingRadioButton.UseVisualStyleBackColor = true;
            // 
            // locationTextBox
            // 
            this.locationTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.locationTextBox.Location = new System.Drawing.Point(9, 144);
            this.locationTextBox.Name = "locationTextBox";
            this.locationTextBox.Size = new System.Drawing.Size(368, 20);
            this.locationTextBox.TabIndex = 9;
            // 
            // folderBrowserDialog
            // 
            this.folderBrowserDialog.Description = "Select the folder which contains the Accounts company you wish to add.";
            // 
            // openFileDialog
            // 
            this.openFileDialog.Filter = "Ledgerly Backup Files|*.001|Client Export Files|*.sae";
            this.openFileDialog.Title = "Select Backup/Client File";
            // 
            // browseButton
            // 
            this.browseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.browseButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.browseButton.Location = new System.Drawing.Point(383, 142);
            this.browseButton.Name = "browseButton";
            this.browseButton.Size = new System.Drawing.Size(75, 23);
            this.browseButton.TabIndex = 10;
            this.browseButton.Text = "B&rowse...";
            this.browseButton.UseVisualStyleBackColor = false;
            this.browseButton.Click += new System.EventHandler(this.browseButton_Click);
            // 
            // ImportSelectionPage
            // 
            this.Name = "ImportSelectionPage";
            this.SetActive += new System.ComponentModel.CancelEventHandler(this.ImportSelectionPage_SetActive);
            this.WizardNext += new Wizard.UI.WizardPageEventHandler(this.ImportSelectionPage_WizardNext);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label welcomeLabel;
        private System.Windows.Forms.RadioButton importBackupRadioButton;
        private System.Windows.Forms.RadioButton addExistingRadioButton;
        private System.Windows.Forms.TextBox locationTextBox;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.Button browseButton;
    }
}
