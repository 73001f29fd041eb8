using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Sage.DALRONO.AccountantsDatasetManager.UI.Properties;

namespace Sage.DALRONO.AccountantsDatasetManager.UI
{
    partial class FindCompaniesDialog
    {
		////////////////////////////////////////////////////////
		/// <summary>
		/// Required designer variable.
		/// </summary>
		////////////////////////////////////////////////////////
		private System.ComponentModel.IContainer components = null;

		////////////////////////////////////////////////////////
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">
		/// true if managed resources should be disposed; otherwise, false.
		/// </param>
		////////////////////////////////////////////////////////
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		////////////////////////////////////////////////////////
		/// <summary>
		/// Initialise Component method - defines the Found Companies Dialogue and layout
		/// </summary>
		////////////////////////////////////////////////////////
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(FindCompaniesDialog));
			this.findIntroLabel = new Label();
			this.locationTextBox = new TextBox();
			this.browseButton = new Button();
			this.listView1 = new ListView();
			this.columnHeader1 = new ColumnHeader();
			this.columnHeader2 = new ColumnHeader();
			this.columnHeader3 = new ColumnHeader();
			this.startStopButton = new Button();
			this.cancelButton = new Button();
			this.addButton = new Button();
			this.folderBrowserDialog1 = new FolderBrowserDialog();
			this.progressBar1 = new ProgressBar();
			this.selectButton = new Button();
			this.unselectButton = new Button();
			this.label1 = new Label();
			this.showAddedCheckBox = new CheckBox();
			this.currentDirLabel = new Label();
			this.SuspendLayout();
			// 
			// findIntroLabel
			// 
			this.findIntroLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.findIntroLabel.Location = new Point(13, 25);
			this.findIntroLabel.Name = "findIntroLabel";
			this.findIntroLabel.Size = new System.Drawing.Size(600, 48);
			this.findIntroLabel.TabIndex = 0;
			this.findIntroLabel.Text = resources.GetString("findIntroLabel.Text");
			// 
			// locationTextBox
			// 
			this.locationTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.locationTextBox.Location = new Point(15, 72);
			this.locationTextBox.Name = "locationTextBox";
			this.locationTextBox.Size = new System.Drawing.Size(515, 20);
			this.locationTextBox.TabIndex = 1;
			// 
			// browseButton
			// 
			this.browseButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.browseButton.FlatStyle = FlatStyle.System;
			this.browseButton.Location = new Point(537, 70);
			this.browseButton.Name = "browseButton";
			this.browseButton.Size = new System.Drawing.Size(75, 23);
			this.browseButton.TabIndex = 2;
			this.browseButton.Text = "&Browse...";
			this.browseButton.UseVisualStyleBackColor = false;
			this.browseButton.Click += new EventHandler(this.browseButton_Click);
			// 
			// listView1
			// 
			this.listView1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.listView1.CheckBoxes = true;
			this.listView1.Columns.AddRange(new ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
			this.listView1.FullRowSelect = true;
			this.listView1.GridLines = true;
			this.listView1.HideSelection = false;
			this.listView1.Location = new Point(16, 118);
			this.listView1.MultiSelect = false;
			this.listView1.Name = "listView1";
			this.listView1.Size = new System.Drawing.Size(596, 236);
			this.listView1.TabIndex = 4;
			this.listView1.UseCompatibleStateImageBehavior = false;
			this.listView1.View = View.Details;
			this.listView1.ColumnClick += new ColumnClickEventHandler(this.listView1_ColumnClick);
			this.listView1.ItemCheck += new ItemCheckEventHandler(this.listView1_ItemCheck);
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Company Name";
			this.columnHeader1.Width = 159;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Version";
			this.columnHeader2.Width = 92;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "Data Path";
			this.columnHeader3.Width = 316;
			// 
			// startStopButton
			// 
			this.startStopButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.startStopButton.FlatStyle = FlatStyle.System;
			this.startStopButton.Location = new Point(538, 362);
			this.startStopButton.Name = "startStopButton";
			this.startStopButton.Size = new System.Drawing.Size(75, 23);
			this.startStopButton.TabIndex = 7;
			this.startStopButton.Text = "&Start";
			this.startStopButton.UseVisualStyleBackColor = false;
			this.startStopButton.Click += new EventHandler(this.startStopButton_Click);
			// 
			// cancelButton
			// 
			this.cancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.cancelButton.DialogResult = DialogResult.Cancel;
			this.cancelButton.FlatStyle = FlatStyle.System;
			this.cancelButton.Location = new Point(537, 407);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(75, 23);
			this.cancelButton.TabIndex = 9;
			this.cancelButton.Text = "&Cancel";
			this.cancelButton.UseVisualStyleBackColor = false;
			this.cancelButton.Click += new EventHandler(this.cancelButton_Click);
			// 
			// addButton
			// 
			this.addButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.addButton.DialogResult = DialogResult.OK;
			this.addButton.FlatStyle = FlatStyle.System;
			this.addButton.Location = new Point(456, 407);
			this.addButton.Name = "addButton";
			this.addButton.Size = new System.Drawing.Size(75, 23);
			this.addButton.TabIndex = 8;
			this.addButton.Text = "&Add";
			this.addButton.UseVisualStyleBackColor = false;
			this.addButton.Click += new EventHandler(this.addButton_Click);
			// 
			// folderBrowserDialog1
			// 
			this.folderBrowserDialog1.Description = "Select the path to start searching from. Be as specific as you can for finding companies quickly.";
			// 
			// progressBar1
			// 
			this.progressBar1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.progressBar1.Location = new Point(17, 362);
			this.progressBar1.Name = "progressBar1";
			this.progressBar1.Size = new System.Drawing.Size(515, 23);
			this.progressBar1.Style = ProgressBarStyle.Marquee;
			this.progressBar1.TabIndex = 9;
			this.progressBar1.Visible = false;
			// 
			// selectButton
			// 
			this.selectButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.selectButton.FlatStyle = FlatStyle.System;
			this.selectButton.Location = new Point(17, 362);
			this.selectButton.Name = "selectButton";
			this.selectButton.Size = new System.Drawing.Size(75, 23);
			this.selectButton.TabIndex = 5;
			this.selectButton.Text = "S&elect All";
			this.selectButton.UseVisualStyleBackColor = false;
			this.selectButton.Click += new EventHandler(this.selectButton_Click);
			// 
			// unselectButton
			// 
			this.unselectButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.unselectButton.FlatStyle = FlatStyle.System;
			this.unselectButton.Location = new Point(98, 362);
			this.unselectButton.Name = "unselectButton";
			this.unselectButton.Size = new System.Drawing.Size(75, 23);
			this.unselectButton.TabIndex = 6;
			this.unselectButton.Text = "&Un-select All";
			this.unselectButton.UseVisualStyleBackColor = false;
			this.unselectButton.Click += new EventHandler(this.unselectButton_Click);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new Point(14, 9);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(128, 13);
			this.label1.TabIndex = 12;
			this.label1.Text = "Browse to Companies";
			// 
			// showAddedCheckBox
			// 
			this.showAddedCheckBox.AutoSize = true;
			this.showAddedCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.showAddedCheckBox.Checked = true;
			this.showAddedCheckBox.CheckState = CheckState.Checked;
			this.showAddedCheckBox.Location = new Point(12, 95);
			this.showAddedCheckBox.Name = "showAddedCheckBox";
			this.showAddedCheckBox.Size = new System.Drawing.Size(172, 17);
			this.showAddedCheckBox.TabIndex = 3;
			this.showAddedCheckBox.Text = "Show companies added locally";
			this.showAddedCheckBox.UseVisualStyleBackColor = true;
			// 
			// currentDirLabel
			// 
			this.currentDirLabel.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left)
						| AnchorStyles.Right)));
			this.currentDirLabel.Location = new Point(14, 388);
			this.currentDirLabel.Name = "currentDirLabel";
			this.currentDirLabel.Size = new System.Drawing.Size(599, 16);
			this.currentDirLabel.TabIndex = 15;
			this.currentDirLabel.Text = "currentDirLabel";
			// 
			// FindCompaniesDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
			this.ClientSize = new System.Drawing.Size(624, 442);
			this.Controls.Add(this.currentDirLabel);
			this.Controls.Add(this.showAddedCheckBox);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.unselectButton);
			this.Controls.Add(this.selectButton);
			this.Controls.Add(this.progressBar1);
			this.Controls.Add(this.addButton);
			this.Controls.Add(this.cancelButton);
			this.Controls.Add(this.startStopButton);
			this.Controls.Add(this.listView1);
			this.Controls.Add(this.browseButton);
			this.Controls.Add(this.locationTextBox);
			this.Controls.Add(this.findIntroLabel);
			this.Icon = Resources.ADM1;
			this.MinimumSize = new System.Drawing.Size(640, 480);
			this.Name = "FindCompaniesDialog";
			this.Text = "Browse to Companies";
			this.FormClosing += new FormClosingEventHandler(this.FindCompaniesDialog_FormClosing);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		////////////////////////////////////////////////////////
		/// <summary>
		/// All the Form components used
		/// </summary>
		////////////////////////////////////////////////////////
		private Label findIntroLabel;
		private TextBox locationTextBox;
		private Button browseButton;
		private ListView listView1;
		private ColumnHeader columnHeader1;
		private ColumnHeader columnHeader2;
		private Button startStopButton;
		private Button cancelButton;
		private Button addButton;
		private FolderBrowserDialog folderBrowserDialog1;
		private ProgressBar progressBar1;
		private Button selectButton;
		private Button unselectButton;
		private ColumnHeader columnHeader3;
		private Label label1;
		private CheckBox showAddedCheckBox;
		private Label currentDirLabel;
	}
}
