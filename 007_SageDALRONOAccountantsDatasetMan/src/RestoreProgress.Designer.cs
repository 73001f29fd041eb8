namespace Sage.DALRONO.AccountantsDatasetManager.UI.Views
{
    partial class RestoreProgress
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
            this.fileCaptionLabel = new System.Windows.Forms.Label();
            this.fileLabel = new System.Windows.Forms.Label();
            this.sizeCaptionLabel = new System.Windows.Forms.Label();
            this.sizeLabel = new System.Windows.Forms.Label();
            this.diskCaptionLabel = new System.Windows.Forms.Label();
            this.diskLabel = new System.Windows.Forms.Label();
            this.totalCaptionLabel = new System.Windows.Forms.Label();
            this.totalLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // fileCaptionLabel
            // 
            this.fileCaptionLabel.AutoSize = true;
            this.fileCaptionLabel.Location = new System.Drawing.Point(12, 15);
            this.fileCaptionLabel.Name = "fileCaptionLabel";
            this.fileCaptionLabel.Size = new System.Drawing.Size(26, 13);
            this.fileCaptionLabel.TabIndex = 0;
            this.fileCaptionLabel.Text = "File:";
            // 
            // fileLabel
            // 
            this.fileLabel.AutoEllipsis = true;
            this.fileLabel.Location = new System.Drawing.Point(60, 15);
            this.fileLabel.Name = "fileLabel";
            this.fileLabel.Size = new System.Drawing.Size(308, 13);
            this.fileLabel.TabIndex = 1;
            // 
            // sizeCaptionLabel
            // 
            this.sizeCaptionLabel.AutoSize = true;
            this.sizeCaptionLabel.Location = new System.Drawing.Point(12, 38);
            this.sizeCaptionLabel.Name = "sizeCaptionLabel";
            this.sizeCaptionLabel.Size = new System.Drawing.Size(30, 13);
            this.sizeCaptionLabel.TabIndex = 2;
            this.sizeCaptionLabel.Text = "Size:";
            // 
            // sizeLabel
            // 
            this.sizeLabel.AutoEllipsis = true;
            this.sizeLabel.Location = new System.Drawing.Point(60, 38);
            this.sizeLabel.Name = "sizeLabel";
            this.sizeLabel.Size = new System.Drawing.Size(308, 13);
            this.sizeLabel.TabIndex = 3;
            // 
            // diskCaptionLabel
            // 
            this.diskCaptionLabel.AutoSize = true;
            this.diskCaptionLabel.Location = new System.Drawing.Point(12, 61);
            this.diskCaptionLabel.Name = "diskCaptionLabel";
            this.diskCaptionLabel.Size = new System.Drawing.Size(31, 13);
            this.diskCaptionLabel.TabIndex = 4;
            this.diskCaptionLabel.Text = "Disk:";
            // 
            // diskLabel
            // 
            this.diskLabel.AutoEllipsis = true;
            this.diskLabel.Location = new System.Drawing.Point(60, 61);
            this.diskLabel.Name = "diskLabel";
            this.diskLabel.Size = new System.Drawing.Size(308, 13);
            this.diskLabel.TabIndex = 5;
            // 
            // totalCaptionLabel
            // 
            this.totalCaptionLabel.AutoSize = true;
            this.totalCaptionLabel.Location = new System.Drawing.Point(12, 84);
            this.totalCaptionLabel.Name = "totalCaptionLabel";
            this.totalCaptionLabel.Size = new System.Drawing.Size(34, 13);
            this.totalCaptionLabel.TabIndex = 6;
            this.totalCaptionLabel.Text = "Total:";
            // 
            // totalLabel
            // 
            this.totalLabel.AutoEllipsis = true;
            this.totalLabel.Location = new System.Drawing.Point(60, 84);
            this.totalLabel.Name = "totalLabel";
            this.totalLabel.Size = new System.Drawing.Size(308, 13);
            this.totalLabel.TabIndex = 7;
            // 
            // RestoreProgress
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(380, 124);
            this.ControlBox = false;
            this.Controls.Add(this.totalLabel);
            this.Controls.Add(this.totalCaptionLabel);
            this.Controls.Add(this.diskLabel);
            this.Controls.Add(this.diskCaptionLabel);
            this.Controls.Add(this.sizeLabel);
            this.Controls.Add(this.sizeCaptionLabel);
            this.Controls.Add(this.fileLabel);
            this.Controls.Add(this.fileCaptionLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "RestoreProgress";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Restoring Backup";
            this.Shown += new System.EventHandler(this.RestoreProgress_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label fileCaptionLabel;
        private System.Windows.Forms.Label fileLabel;
        private System.Windows.Forms.Label sizeCaptionLabel;
        private System.Windows.Forms.Label sizeLabel;
        private System.Windows.Forms.Label diskCaptionLabel;
        private System.Windows.Forms.Label diskLabel;
        private System.Windows.Forms.Label totalCaptionLabel;
        private System.Windows.Forms.Label totalLabel;
    }
}
