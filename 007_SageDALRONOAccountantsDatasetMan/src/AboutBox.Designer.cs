namespace Sage.DALRONO.AccountantsDatasetManager.UI
{
    partial class AboutBox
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.productNameLabel = new System.Windows.Forms.Label();
            this.versionLabel = new System.Windows.Forms.Label();
            this.installLocationLabel = new System.Windows.Forms.Label();
            this.companiesAllowedLabel = new System.Windows.Forms.Label();
            this.versionsLabel = new System.Windows.Forms.Label();
            this.versionsListView = new System.Windows.Forms.ListView();
            this.versionColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.productColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.pathColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.okButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // productNameLabel
            // 
            this.productNameLabel.AutoSize = true;
            this.productNameLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.productNameLabel.Location = new System.Drawing.Point(12, 12);
            this.productNameLabel.Name = "productNameLabel";
            this.productNameLabel.Size = new System.Drawing.Size(0, 13);
            this.productNameLabel.TabIndex = 0;
            // 
            // versionLabel
            // 
            this.versionLabel.AutoSize = true;
            this.versionLabel.Location = new System.Drawing.Point(12, 34);
            this.versionLabel.Name = "versionLabel";
            this.versionLabel.Size = new System.Drawing.Size(0, 13);
            this.versionLabel.TabIndex = 1;
            // 
            // installLocationLabel
            // 
            this.installLocationLabel.AutoEllipsis = true;
            this.installLocationLabel.Location = new System.Drawing.Point(12, 56);
            this.installLocationLabel.Name = "installLocationLabel";
            this.installLocationLabel.Size = new System.Drawing.Size(476, 13);
            this.installLocationLabel.TabIndex = 2;
            // 
            // companiesAllowedLabel
            // 
            this.companiesAllowedLabel.AutoSize = true;
            this.companiesAllowedLabel.Location = new System.Drawing.Point(12, 78);
            this.companiesAllowedLabel.Name = "companiesAllowedLabel";
            this.companiesAllowedLabel.Size = new System.Drawing.Size(0, 13);
            this.companiesAllowedLabel.TabIndex = 3;
            // 
            // versionsLabel
            // 
            this.versionsLabel.AutoSize = true;
            this.versionsLabel.Location = new System.Drawing.Point(12, 104);
            this.versionsLabel.Name = "versionsLabel";
            this.versionsLabel.Size = new System.Drawing.Size(152, 13);
            this.versionsLabel.TabIndex = 4;
            this.versionsLabel.Text = "Installed versions of Accounts:";
            // 
            // versionsListView
            // 
            this.versionsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.versionColumnHeader,
            this.productColumnHeader,
            this.pathColumnHeader});
            this.versionsListView.FullRowSelect = true;
            this.versionsListView.Location = new System.Drawing.Point(15, 122);
            this.versionsListView.Name = "versionsListView";
            this.versionsListView.Size = new System.Drawing.Size(473, 140);
            this.versionsListView.TabIndex = 5;
            this.versionsListView.UseCompatibleStateImageBehavior = false;
            this.versionsListView.View = System.Windows.Forms.View.Details;
            // 
            // versionColumnHeader
            // 
            this.versionColumnHeader.Text = "Version";
            this.versionColumnHeader.Width = 60;
            // 
            // productColumnHeader
            // 
            this.productColumnHeader.Text = "Product";
            this.productColumnHeader.Width = 160;
            // 
            // pathColumnHeader
            // 
            this.pathColumnHeader.Text = "Installation Path";
            this.pathColumnHeader.Width = 249;
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.okButton.Location = new System.Drawing.Point(413, 274);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 6;
            this.okButton.Text = "OK";
            // 
            // AboutBox
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.okButton;
            this.ClientSize = new System.Drawing.Size(500, 309);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.versionsListView);
            this.Controls.Add(this.versionsLabel);
            this.Controls.Add(this.companiesAllowedLabel);
            this.Controls.Add(this.installLocationLabel);
            this.Controls.Add(this.versionLabel);
            this.Controls.Add(this.productNameLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = global::Sage.DALRONO.AccountantsDatasetManager.UI.Properties.Resources.ADM1;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutBox";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label productNameLabel;
        private System.Windows.Forms.Label versionLabel;
        private System.Windows.Forms.Label installLocationLabel;
        private System.Windows.Forms.Label companiesAllowedLabel;
        private System.Windows.Forms.Label versionsLabel;
        private System.Windows.Forms.ListView versionsListView;
        private System.Windows.Forms.ColumnHeader versionColumnHeader;
        private System.Windows.Forms.ColumnHeader productColumnHeader;
        private System.Windows.Forms.ColumnHeader pathColumnHeader;
        private System.Windows.Forms.Button okButton;
    }
}
