namespace Sage.DALRONO.AccountantsDatasetManager.Activation
{
    partial class ProductActivation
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
            this.introLabel = new System.Windows.Forms.Label();
            this.serialNumberLabel = new System.Windows.Forms.Label();
            this.serialNumberTextBox = new System.Windows.Forms.TextBox();
            this.activationKeyLabel = new System.Windows.Forms.Label();
            this.activationKeyTextBox = new System.Windows.Forms.TextBox();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // introLabel
            // 
            this.introLabel.Location = new System.Drawing.Point(12, 12);
            this.introLabel.Name = "introLabel";
            this.introLabel.Size = new System.Drawing.Size(356, 42);
            this.introLabel.TabIndex = 0;
            this.introLabel.Text = "This program has not been activated. Enter the serial number and activation key " +
    "you were given, then click OK.";
            // 
            // serialNumberLabel
            // 
            this.serialNumberLabel.AutoSize = true;
            this.serialNumberLabel.Location = new System.Drawing.Point(12, 65);
            this.serialNumberLabel.Name = "serialNumberLabel";
            this.serialNumberLabel.Size = new System.Drawing.Size(76, 13);
            this.serialNumberLabel.TabIndex = 1;
            this.serialNumberLabel.Text = "&Serial Number:";
            // 
            // serialNumberTextBox
            // 
            this.serialNumberTextBox.Location = new System.Drawing.Point(110, 62);
            this.serialNumberTextBox.Name = "serialNumberTextBox";
            this.serialNumberTextBox.Size = new System.Drawing.Size(258, 20);
            this.serialNumberTextBox.TabIndex = 2;
            // 
            // activationKeyLabel
            // 
            this.activationKeyLabel.AutoSize = true;
            this.activationKeyLabel.Location = new System.Drawing.Point(12, 95);
            this.activationKeyLabel.Name = "activationKeyLabel";
            this.activationKeyLabel.Size = new System.Drawing.Size(78, 13);
            this.activationKeyLabel.TabIndex = 3;
            this.activationKeyLabel.Text = "&Activation Key:";
            // 
            // activationKeyTextBox
            // 
            this.activationKeyTextBox.Location = new System.Drawing.Point(110, 92);
            this.activationKeyTextBox.Name = "activationKeyTextBox";
            this.activationKeyTextBox.Size = new System.Drawing.Size(258, 20);
            this.activationKeyTextBox.TabIndex = 4;
            // 
            // okButton
            // 
            this.okButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.okButton.Location = new System.Drawing.Point(212, 128);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 5;
            this.okButton.Text = "OK";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cancelButton.Location = new System.Drawing.Point(293, 128);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 6;
            this.cancelButton.Text = "Cancel";
            // 
            // ProductActivation
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(380, 163);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.activationKeyTextBox);
            this.Controls.Add(this.activationKeyLabel);
            this.Controls.Add(this.serialNumberTextBox);
            this.Controls.Add(this.serialNumberLabel);
            this.Controls.Add(this.introLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = global::Sage.DALRONO.AccountantsDatasetManager.UI.Properties.Resources.ADM1;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProductActivation";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Product Activation";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label introLabel;
        private System.Windows.Forms.Label serialNumberLabel;
        private System.Windows.Forms.TextBox serialNumberTextBox;
        private System.Windows.Forms.Label activationKeyLabel;
        private System.Windows.Forms.TextBox activationKeyTextBox;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;
    }
}
