namespace Sage.DALRONO.AccountantsDatasetManager.ImportWiz
{
    partial class FinishPage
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
            this.finishLabel = new System.Windows.Forms.Label();
            this.summaryTextBox = new System.Windows.Forms.TextBox();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.summaryTextBox);
            this.panel2.Controls.Add(this.finishLabel);
            this.panel2.Controls.SetChildIndex(this.pageTitle, 0);
            this.panel2.Controls.SetChildIndex(this.finishLabel, 0);
            this.panel2.Controls.SetChildIndex(this.summaryTextBox, 0);
            // 
            // pageTitle
            // 
            this.pageTitle.Size = new System.Drawing.Size(40, 13);
            this.pageTitle.Text = "Finish";
            // 
            // finishLabel
            // 
            this.finishLabel.AutoSize = true;
            this.finishLabel.Location = new System.Drawing.Point(4, 27);
            this.finishLabel.Name = "finishLabel";
            this.finishLabel.Size = new System.Drawing.Size(153, 39);
            this.finishLabel.TabIndex = 6;
            this.finishLabel.Text = "Import Finished." +
    "\r\n\r\nYou have successfully imported:\r\n";
            // 
            // summaryTextBox
            // 
            this.summaryTextBox.Location = new System.Drawing.Point(4, 81);
            this.summaryTextBox.Multiline = true;
            this.summaryTextBox.Name = "summaryTextBox";
            this.summaryTextBox.ReadOnly = true;
            this.summaryTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.summaryTextBox.Size = new System.Drawing.Size(450, 210);
            this.summaryTextBox.TabIndex = 12;
            this.summaryTextBox.WordWrap = false;
            // 
            // FinishPage
            // 
            this.Name = "FinishPage";
            this.SetActive += new System.ComponentModel.CancelEventHandler(this.FinishPage_SetActive);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label finishLabel;
        private System.Windows.Forms.TextBox summaryTextBox;
    }
}
