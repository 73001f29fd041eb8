namespace Sage.DALRONO.AccountantsDatasetManager.ImportWiz
{
  partial class CompanyLocationPage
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
      this.locationQuestionLabel = new System.Windows.Forms.Label();
      this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
      this.locationTextBox = new System.Windows.Forms.TextBox();
      this.browseButton = new System.Windows.Forms.Button();
      this.overwriteRadioButton = new System.Windows.Forms.RadioButton();
      this.addNewRadioButton = new System.Windows.Forms.RadioButton();
      this.existingCompanyFoundLabel = new System.Windows.Forms.Label();
      this.progressBar1 = new System.Windows.Forms.ProgressBar();
      this.creatingCompanyLabel = new System.Windows.Forms.Label();
      this.overwritePathsListView = new System.Windows.Forms.ListView();
      this.columnHeader1 = ( (System.Windows.Forms.ColumnHeader)( new System.Windows.Forms.ColumnHeader() ) );
      this.columnHeader3 = ( (System.Windows.Forms.ColumnHeader)( new System.Windows.Forms.ColumnHeader() ) );
      this.panel2.SuspendLayout();
      this.SuspendLayout();
      // 
      // panel2
      // 
      this.panel2.Controls.Add( this.creatingCompanyLabel );
      this.panel2.Controls.Add( this.progressBar1 );
      this.panel2.Controls.Add( this.overwriteRadioButton );
      this.panel2.Controls.Add( this.browseButton );
      this.panel2.Controls.Add( this.existingCompanyFoundLabel );
      this.panel2.Controls.Add( this.locationTextBox );
      this.panel2.Controls.Add( this.addNewRadioButton );
      this.panel2.Controls.Add( this.locationQuestionLabel );
      this.panel2.Controls.Add( this.overwritePathsListView );
      this.panel2.Controls.SetChildIndex( this.pageTitle, 0 );
      this.panel2.Controls.SetChildIndex( this.overwritePathsListView, 0 );
      this.panel2.Controls.SetChildIndex( this.locationQuestionLabel, 0 );
      this.panel2.Controls.SetChildIndex( this.addNewRadioButton, 0 );
      this.panel2.Controls.SetChildIndex( this.locationTextBox, 0 );
      this.panel2.Controls.SetChildIndex( this.existingCompanyFoundLabel, 0 );
      this.panel2.Controls.SetChildIndex( this.browseButton, 0 );
      this.panel2.Controls.SetChildIndex( this.overwriteRadioButton, 0 );
      this.panel2.Controls.SetChildIndex( this.progressBar1, 0 );
      this.panel2.Controls.SetChildIndex( this.creatingCompanyLabel, 0 );
      // 
      // pageTitle
      // 
      this.pageTitle.Size = new System.Drawing.Size( 99, 13 );
      this.pageTitle.Text = "Location Details";
      // 
      // locationQuestionLabel
      // 
      this.locationQuestionLabel.AutoSize = true;
      this.locationQuestionLabel.Location = new System.Drawing.Point( 4, 26 );
      this.locationQuestionLabel.Name = "locationQuestionLabel";
      this.locationQuestionLabel.Size = new System.Drawing.Size( 222, 13 );
      this.locationQuestionLabel.TabIndex = 6;
      this.locationQuestionLabel.Text = "Where would you like to store your company?";
      // 
      // locationTextBox
      // 
      this.locationTextBox.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left ) 
            | System.Windows.Forms.AnchorStyles.Right ) ) );
      this.locationTextBox.Location = new System.Drawing.Point( 3, 105 );
      this.locationTextBox.Name = "locationTextBox";
      this.locationTextBox.Size = new System.Drawing.Size( 372, 20 );
      this.locationTextBox.TabIndex = 12;
      this.locationTextBox.Visible = false;
      // 
      // browseButton
      // 
      this.browseButton.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
      this.browseButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.browseButton.Location = new System.Drawing.Point( 381, 104 );
      this.browseButton.Name = "browseButton";
      this.browseButton.Size = new System.Drawing.Size( 75, 23 );
      this.browseButton.TabIndex = 13;
      this.browseButton.Text = "B&rowse...";
      this.browseButton.UseVisualStyleBackColor = false;
      this.browseButton.Visible = false;
      this.browseButton.Click += new System.EventHandler( this.browseButton_Click );
      // 
      // overwriteRadioButton
      // 
      this.overwriteRadioButton.AutoSize = true;
      this.overwriteRadioButton.Location = new System.Drawing.Point( 7, 80 );
      this.overwriteRadioButton.Name = "overwriteRadioButton";
      this.overwriteRadioButton.Size = new System.Drawing.Size( 169, 17 );
      this.overwriteRadioButton.TabIndex = 8;
      this.overwriteRadioButton.TabStop = true;
      this.overwriteRadioButton.Text = "&Overwrite an existing company";
      this.overwriteRadioButton.UseVisualStyleBackColor = true;
      // 
      // addNewRadioButton
      // 
      this.addNewRadioButton.AutoSize = true;
      this.addNewRadioButton.Location = new System.Drawing.Point( 7, 56 );
      this.addNewRadioButton.Name = "addNewRadioButton";
      this.addNewRadioButton.Size = new System.Drawing.Size( 134, 17 );
      this.addNewRadioButton.TabIndex = 7;
      this.addNewRadioButton.TabStop = true;
      this.addNewRadioButton.Text = "&Create a new company";
      this.addNewRadioButton.UseVisualStyleBackColor = true;
      this.addNewRadioButton.CheckedChanged += new System.EventHandler( this.addNewRadioButton_CheckedChanged );
      // 
      // existingCompanyFoundLabel
      // 
      this.existingCompanyFoundLabel.AutoSize = true;
      this.existingCompanyFoundLabel.Location = new System.Drawing.Point( 4, 27 );
      this.existingCompanyFoundLabel.Name = "existingCompanyFoundLabel";
      this.existingCompanyFoundLabel.Size = new System.Drawing.Size( 303, 26 );
      this.existingCompanyFoundLabel.TabIndex = 11;
      this.existingCompanyFoundLabel.Text = "We have found existing datasets that match.\r\nNote: If you choose to overwrite, p" +
    "lease select the path to use.";
      // 
      // progressBar1
      // 
      this.progressBar1.Location = new System.Drawing.Point( -1, 270 );
      this.progressBar1.Name = "progressBar1";
      this.progressBar1.Size = new System.Drawing.Size( 457, 23 );
      this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
      this.progressBar1.TabIndex = 15;
      this.progressBar1.Visible = false;
      // 
      // creatingCompanyLabel
      // 
      this.creatingCompanyLabel.AutoSize = true;
      this.creatingCompanyLabel.Location = new System.Drawing.Point( 173, 253 );
      this.creatingCompanyLabel.Name = "creatingCompanyLabel";
      this.creatingCompanyLabel.Size = new System.Drawing.Size( 102, 13 );
      this.creatingCompanyLabel.TabIndex = 16;
      this.creatingCompanyLabel.Text = "Creating Company...";
      this.creatingCompanyLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.creatingCompanyLabel.Visible = false;
      // 
      // overwritePathsListView
      // 
      this.overwritePathsListView.Columns.AddRange( new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader3} );
      this.overwritePathsListView.FullRowSelect = true;
      this.overwritePathsListView.Location = new System.Drawing.Point( 0, 105 );
      this.overwritePathsListView.Name = "overwritePathsListView";
      this.overwritePathsListView.Size = new System.Drawing.Size( 456, 188 );
      this.overwritePathsListView.TabIndex = 17;
      this.overwritePathsListView.UseCompatibleStateImageBehavior = false;
      this.overwritePathsListView.View = System.Windows.Forms.View.Details;
      this.overwritePathsListView.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler( this.overwritePathsListView_ColumnClick );
      // 
      // columnHeader1
      // 
      this.columnHeader1.Text = "Company Name";
      this.columnHeader1.Width = 161;
      // 
      // columnHeader3
      // 
      this.columnHeader3.Text = "Data Path";
      this.columnHeader3.Width = 291;
      // 
      // CompanyLocationPage
      // 
      this.Name = "CompanyLocationPage";
      this.SetActive += new System.ComponentModel.CancelEventHandler( this.CompanyLocationPage_SetActive );
      this.WizardNext += new Wizard.UI.WizardPageEventHandler( this.CompanyLocationPage_WizardNext );
      this.WizardBack += new Wizard.UI.WizardPageEventHandler( this.CompanyLocationPage_WizardBack );
      this.panel2.ResumeLayout( false );
      this.panel2.PerformLayout();
      this.ResumeLayout( false );
      this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.Label locationQuestionLabel;
    private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
    private System.Windows.Forms.TextBox locationTextBox;
    private System.Windows.Forms.Button browseButton;
    private System.Windows.Forms.RadioButton overwriteRadioButton;
    private System.Windows.Forms.RadioButton addNewRadioButton;
    private System.Windows.Forms.Label existingCompanyFoundLabel;
    private System.Windows.Forms.Label creatingCompanyLabel;
    private System.Windows.Forms.ProgressBar progressBar1;
    private System.Windows.Forms.ListView overwritePathsListView;
    private System.Windows.Forms.ColumnHeader columnHeader1;
    private System.Windows.Forms.ColumnHeader columnHeader3;
  }
}
