namespace Sage.DALRONO.AccountantsDatasetManager.ImportWiz
{
  partial class PasswordPage
  {
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose( bool disposing )
    {
      if (disposing && ( components != null ))
      {
        components.Dispose();
      }
      base.Dispose( disposing );
    }

    #region Component Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.passwordLabel = new System.Windows.Forms.Label();
      this.passwordTextBox = new System.Windows.Forms.TextBox();
      this.panel2.SuspendLayout();
      this.SuspendLayout();
      // 
      // panel2
      // 
      this.panel2.Controls.Add( this.passwordLabel );
      this.panel2.Controls.Add( this.passwordTextBox );
      this.panel2.Controls.SetChildIndex( this.pageTitle, 0 );
      this.panel2.Controls.SetChildIndex( this.passwordTextBox, 0 );
      this.panel2.Controls.SetChildIndex( this.passwordLabel, 0 );
      // 
      // pageTitle
      // 
      this.pageTitle.Size = new System.Drawing.Size( 95, 13 );
      this.pageTitle.Text = "Enter Password";
      // 
      // passwordLabel
      // 
      this.passwordLabel.AutoSize = true;
      this.passwordLabel.Location = new System.Drawing.Point( 4, 30 );
      this.passwordLabel.Name = "passwordLabel";
      this.passwordLabel.Size = new System.Drawing.Size( 330, 65 );
      this.passwordLabel.TabIndex = 6;
      this.passwordLabel.Text = "Please enter the password for this dataset.\r\n\r\nIf you do not have the password, p" +
    "lease contact the client company.\r\n\r\nNote: Passwords are case sensitive";
      // 
      // passwordTextBox
      // 
      this.passwordTextBox.Location = new System.Drawing.Point( 7, 107 );
      this.passwordTextBox.MaxLength = 10;
      this.passwordTextBox.Name = "passwordTextBox";
      this.passwordTextBox.Size = new System.Drawing.Size( 100, 20 );
      this.passwordTextBox.TabIndex = 7;
      this.passwordTextBox.UseSystemPasswordChar = true;
      // 
      // PasswordPage
      // 
      this.Name = "PasswordPage";
      this.SetActive += new System.ComponentModel.CancelEventHandler( this.PasswordPage_SetActive );
      this.WizardNext += new Wizard.UI.WizardPageEventHandler( this.PasswordPage_WizardNext );
      this.WizardBack += new Wizard.UI.WizardPageEventHandler( this.PasswordPage_WizardBack );
      this.panel2.ResumeLayout( false );
      this.panel2.PerformLayout();
      this.ResumeLayout( false );
      this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.Label passwordLabel;
    private System.Windows.Forms.TextBox passwordTextBox;
  }
}
