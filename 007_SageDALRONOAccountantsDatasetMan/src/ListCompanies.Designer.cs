namespace Sage.DALRONO.AccountantsDatasetManager.UI
{
    partial class ListCompanies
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
            this.components = new System.ComponentModel.Container();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.importToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.findToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.openToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.emailToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.removeToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.deleteToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.refreshToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.reportToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSearchBox = new System.Windows.Forms.ToolStripTextBox();
            this.clearSearchButton = new System.Windows.Forms.ToolStripButton();
            this.helpToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.webLinkToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.labelProgress = new System.Windows.Forms.ToolStripStatusLabel();
            this.labelNumberOfCompanies = new System.Windows.Forms.ToolStripStatusLabel();
            this.labelDeletingCompany = new System.Windows.Forms.ToolStripStatusLabel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.showHideButton = new System.Windows.Forms.Button();
            this.listViewCompanies = new System.Windows.Forms.ListView();
            this.name = new System.Windows.Forms.ColumnHeader();
            this.version = new System.Windows.Forms.ColumnHeader();
            this.financialYear = new System.Windows.Forms.ColumnHeader();
            this.path = new System.Windows.Forms.ColumnHeader();
            this.mtd = new System.Windows.Forms.ColumnHeader();
            this.cloud = new System.Windows.Forms.ColumnHeader();
            this.modified = new System.Windows.Forms.ColumnHeader();
            this.users = new System.Windows.Forms.ColumnHeader();
            this.recording = new System.Windows.Forms.ColumnHeader();
            this.bankCloud = new System.Windows.Forms.ColumnHeader();
            this.pi = new System.Windows.Forms.ColumnHeader();
            this.companiesContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.openInAccountsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.contactDetailsReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openInExplorerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.backupView = new System.Windows.Forms.TabControl();
            this.backupTab = new System.Windows.Forms.TabPage();
            this.backupListView = new System.Windows.Forms.ListView();
            this.chBackupCoName = new System.Windows.Forms.ColumnHeader();
            this.chBackupVersion = new System.Windows.Forms.ColumnHeader();
            this.chBackupPath = new System.Windows.Forms.ColumnHeader();
            this.chBackupModified = new System.Windows.Forms.ColumnHeader();
            this.chBackupFileSize = new System.Windows.Forms.ColumnHeader();
            this.chBackupReadOnly = new System.Windows.Forms.ColumnHeader();
            this.accountantsLinkTab = new System.Windows.Forms.TabPage();
            this.accountantsLinkListView = new System.Windows.Forms.ListView();
            this.chAccLinkCoName = new System.Windows.Forms.ColumnHeader();
            this.chAccLinkVersion = new System.Windows.Forms.ColumnHeader();
            this.chAccLinkPath = new System.Windows.Forms.ColumnHeader();
            this.chAccLinkModified = new System.Windows.Forms.ColumnHeader();
            this.chAccLinkFileSize = new System.Windows.Forms.ColumnHeader();
            this.chAccLinkReadOnly = new System.Windows.Forms.ColumnHeader();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.importToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.findToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.emailToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.refreshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearSearchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.goToToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resourcesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.checkForUpdatesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1.SuspendLayout();
            this.toolStripContainer1.BottomToolStripPanel.SuspendLayout();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.companiesContextMenuStrip.SuspendLayout();
            this.backupView.SuspendLayout();
            this.backupTab.SuspendLayout();
            this.accountantsLinkTab.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.importToolStripButton,
            this.findToolStripButton,
            this.toolStripSeparator4,
            this.openToolStripButton,
            this.emailToolStripButton,
            this.toolStripSeparator5,
            this.removeToolStripButton,
            this.deleteToolStripButton,
            this.toolStripSeparator,
            this.refreshToolStripButton,
            this.reportToolStripButton,
            this.toolStripSeparator3,
            this.toolStripLabel1,
            this.toolStripSearchBox,
            this.clearSearchButton,
            this.helpToolStripButton,
            this.webLinkToolStripButton});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toolStrip1.Size = new System.Drawing.Size(938, 46);
            this.toolStrip1.Stretch = true;
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // importToolStripButton
            // 
            this.importToolStripButton.AutoSize = false;
            this.importToolStripButton.Image = global::Sage.DALRONO.AccountantsDatasetManager.UI.Properties.Resources.import_data_24;
            this.importToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.importToolStripButton.Name = "importToolStripButton";
            this.importToolStripButton.Size = new System.Drawing.Size(54, 43);
            this.importToolStripButton.Text = "&Import";
            this.importToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.importToolStripButton.ToolTipText = "Restore a backup or add a company dataset";
            this.importToolStripButton.Click += new System.EventHandler(this.importToolStripButton_Click);
            // 
            // findToolStripButton
            // 
            this.findToolStripButton.AutoSize = false;
            this.findToolStripButton.Image = global::Sage.DALRONO.AccountantsDatasetManager.UI.Properties.Resources.srch_advanced_24;
            this.findToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.findToolStripButton.Name = "findToolStripButton";
            this.findToolStripButton.Size = new System.Drawing.Size(54, 43);
            this.findToolStripButton.Text = "&Browse";
            this.findToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.findToolStripButton.ToolTipText = "Find companies that exist elsewhere";
            this.findToolStripButton.Click += new System.EventHandler(this.findToolStripButton_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 46);
            // 
            // openToolStripButton
            // 
            this.openToolStripButton.AutoSize = false;
            this.openToolStripButton.Enabled = false;
            this.openToolStripButton.Image = global::Sage.DALRONO.AccountantsDatasetManager.UI.Properties.Resources.open_24;
            this.openToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.openToolStripButton.Name = "openToolStripButton";
            this.openToolStripButton.Size = new System.Drawing.Size(54, 43);
            this.openToolStripButton.Text = "&Open";
            this.openToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.openToolStripButton.ToolTipText = "Open the selected dataset in the correct version of Accounts";
            this.openToolStripButton.Click += new System.EventHandler(this.openToolStripButton_Click);
            // 
            // emailToolStripButton
            // 
            this.emailToolStripButton.AutoSize = false;
            this.emailToolStripButton.Enabled = false;
            this.emailToolStripButton.Image = global::Sage.DALRONO.AccountantsDatasetManager.UI.Properties.Resources.letters_24;
            this.emailToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.emailToolStripButton.Name = "emailToolStripButton";
            this.emailToolStripButton.Size = new System.Drawing.Size(54, 43);
            this.emailToolStripButton.Text = "&Email";
            this.emailToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.emailToolStripButton.ToolTipText = "Email the selected file to the client";
            this.emailToolStripButton.Click += new System.EventHandler(this.emailToolStripButton_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 46);
            // 
            // removeToolStripButton
            // 
            this.removeToolStripButton.Enabled = false;
            this.removeToolStripButton.Image = global::Sage.DALRONO.AccountantsDatasetManager.UI.Properties.Resources.remove_database_24;
            this.removeToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.removeToolStripButton.Name = "removeToolStripButton";
            this.removeToolStripButton.Size = new System.Drawing.Size(54, 43);
            this.removeToolStripButton.Text = "Re&move";
            this.removeToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.removeToolStripButton.ToolTipText = "Safely Remove a dataset from this computer, without deleting the data files";
            this.removeToolStripButton.Click += new System.EventHandler(this.removeToolStripButton_Click);
            // 
            // deleteToolStripButton
            // 
            this.deleteToolStripButton.AutoSize = false;
            this.deleteToolStripButton.Enabled = false;
            this.deleteToolStripButton.Image = global::Sage.DALRONO.AccountantsDatasetManager.UI.Properties.Resources.del_24;
            this.deleteToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.deleteToolStripButton.Name = "deleteToolStripButton";
            this.deleteToolStripButton.Size = new System.Drawing.Size(54, 43);
            this.deleteToolStripButton.Text = "&Delete";
            this.deleteToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.deleteToolStripButton.ToolTipText = "Permanently Delete the selected dataset, or place the selected file in the Recycle" +
                " Bin";
            this.deleteToolStripButton.Click += new System.EventHandler(this.deleteToolStripButton_Click);
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.Name = "toolStripSeparator";
            this.toolStripSeparator.Size = new System.Drawing.Size(6, 46);
            // 
            // refreshToolStripButton
            // 
            this.refreshToolStripButton.AutoSize = false;
            this.refreshToolStripButton.Image = global::Sage.DALRONO.AccountantsDatasetManager.UI.Properties.Resources.Refresh_24;
            this.refreshToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.refreshToolStripButton.Name = "refreshToolStripButton";
            this.refreshToolStripButton.Size = new System.Drawing.Size(54, 43);
            this.refreshToolStripButton.Text = "&Refresh";
            this.refreshToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.refreshToolStripButton.ToolTipText = "Refresh the company list";
            this.refreshToolStripButton.Click += new System.EventHandler(this.refreshToolStripButton_Click);
            // 
            // reportToolStripButton
            // 
            this.reportToolStripButton.AutoSize = false;
            this.reportToolStripButton.Enabled = false;
            this.reportToolStripButton.Image = global::Sage.DALRONO.AccountantsDatasetManager.UI.Properties.Resources.reports_24;
            this.reportToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.reportToolStripButton.Name = "reportToolStripButton";
            this.reportToolStripButton.Size = new System.Drawing.Size(54, 43);
            this.reportToolStripButton.Text = "Re&port";
            this.reportToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.reportToolStripButton.ToolTipText = "Report on Client contact details";
            this.reportToolStripButton.Click += new System.EventHandler(this.reportToolStripButton_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 46);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.AutoSize = false;
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(54, 43);
            this.toolStripLabel1.Text = "Search";
            // 
            // toolStripSearchBox
            // 
            this.toolStripSearchBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.toolStripSearchBox.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.toolStripSearchBox.Name = "toolStripSearchBox";
            this.toolStripSearchBox.Size = new System.Drawing.Size(100, 46);
            // Mono sizes a tool strip text box to its text: the box is held at its width.
            this.toolStripSearchBox.TextBox.MinimumSize = this.toolStripSearchBox.TextBox.MaximumSize = new System.Drawing.Size(100, 0);
            this.toolStripSearchBox.ToolTipText = "Search for companies by name";
            this.toolStripSearchBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnSearchKeyUp);
            // 
            // clearSearchButton
            // 
            this.clearSearchButton.AutoSize = false;
            this.clearSearchButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.clearSearchButton.Enabled = false;
            this.clearSearchButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.clearSearchButton.Name = "clearSearchButton";
            this.clearSearchButton.Size = new System.Drawing.Size(54, 43);
            this.clearSearchButton.Text = "&Clear";
            this.clearSearchButton.ToolTipText = "Clear the search";
            this.clearSearchButton.Click += new System.EventHandler(this.clearSearchButton_Click);
            // 
            // helpToolStripButton
            // 
            this.helpToolStripButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.helpToolStripButton.AutoSize = false;
            this.helpToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.helpToolStripButton.Image = global::Sage.DALRONO.AccountantsDatasetManager.UI.Properties.Resources.help_24;
            this.helpToolStripButton.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.helpToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.helpToolStripButton.Name = "helpToolStripButton";
            this.helpToolStripButton.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.helpToolStripButton.Size = new System.Drawing.Size(54, 43);
            this.helpToolStripButton.Text = "He&lp";
            this.helpToolStripButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.helpToolStripButton.Click += new System.EventHandler(this.helpToolStripButton_Click);
            // 
            // webLinkToolStripButton
            // 
            this.webLinkToolStripButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.webLinkToolStripButton.Image = global::Sage.DALRONO.AccountantsDatasetManager.UI.Properties.Resources.internet_24;
            this.webLinkToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.webLinkToolStripButton.Name = "webLinkToolStripButton";
            this.webLinkToolStripButton.Size = new System.Drawing.Size(64, 43);
            this.webLinkToolStripButton.Text = "Re&sources";
            this.webLinkToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.webLinkToolStripButton.ToolTipText = "Use Sage Exchange to find Resources for your clients";
            this.webLinkToolStripButton.Click += new System.EventHandler(this.webLinkToolStripButton_Click);
            // 
            // toolStripContainer1
            // 
            // 
            // toolStripContainer1.BottomToolStripPanel
            // 
            this.toolStripContainer1.BottomToolStripPanel.Controls.Add(this.statusStrip1);
            // 
            // toolStripContainer1.ContentPanel
            // 
            this.toolStripContainer1.ContentPanel.Controls.Add(this.splitContainer1);
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(938, 331);
            this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer1.Location = new System.Drawing.Point(0, 0);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.Size = new System.Drawing.Size(938, 423);
            this.toolStripContainer1.TabIndex = 3;
            this.toolStripContainer1.Text = "toolStripContainer1";
            // 
            // toolStripContainer1.TopToolStripPanel
            // 
            this.toolStripContainer1.TopToolStripPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(247)))), ((int)(((byte)(253)))));
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.menuStrip1);
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.toolStrip1);
            this.toolStripContainer1.TopToolStripPanel.Click += new System.EventHandler(this.toolStripContainer1_TopToolStripPanel_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.labelProgress,
            this.labelNumberOfCompanies,
            this.labelDeletingCompany});
            this.statusStrip1.Location = new System.Drawing.Point(0, 0);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(938, 22);
            this.statusStrip1.TabIndex = 0;
            // 
            // labelProgress
            // 
            this.labelProgress.Image = global::Sage.DALRONO.AccountantsDatasetManager.UI.Properties.Resources.wait16trans;
            this.labelProgress.Name = "labelProgress";
            this.labelProgress.Size = new System.Drawing.Size(165, 17);
            this.labelProgress.Text = "Searching for Companies...";
            this.labelProgress.Visible = false;
            // 
            // labelNumberOfCompanies
            // 
            this.labelNumberOfCompanies.Name = "labelNumberOfCompanies";
            this.labelNumberOfCompanies.Size = new System.Drawing.Size(109, 17);
            this.labelNumberOfCompanies.Text = "0 companies found";
            this.labelNumberOfCompanies.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelDeletingCompany
            // 
            this.labelDeletingCompany.Image = global::Sage.DALRONO.AccountantsDatasetManager.UI.Properties.Resources.wait16trans;
            this.labelDeletingCompany.Name = "labelDeletingCompany";
            this.labelDeletingCompany.Size = new System.Drawing.Size(131, 17);
            this.labelDeletingCompany.Text = "Deleting Company...";
            this.labelDeletingCompany.Visible = false;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.BackColor = System.Drawing.SystemColors.Control;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            this.splitContainer1.Panel1.Controls.Add(this.showHideButton);
            this.splitContainer1.Panel1.Controls.Add(this.listViewCompanies);
            this.splitContainer1.Panel1MinSize = 100;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            this.splitContainer1.Panel2.Controls.Add(this.backupView);
            this.splitContainer1.Panel2MinSize = 100;
            this.splitContainer1.Size = new System.Drawing.Size(938, 341);
            this.splitContainer1.SplitterDistance = 229;
            this.splitContainer1.TabIndex = 4;
            // 
            // showHideButton
            // 
            this.showHideButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.showHideButton.BackColor = System.Drawing.SystemColors.Control;
            this.showHideButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.showHideButton.Location = new System.Drawing.Point(849, 197);
            this.showHideButton.Name = "showHideButton";
            this.showHideButton.Size = new System.Drawing.Size(86, 23);
            this.showHideButton.TabIndex = 2;
            this.showHideButton.Text = "Hide De&tails";
            this.showHideButton.UseVisualStyleBackColor = false;
            this.showHideButton.Click += new System.EventHandler(this.showHideButton_Click);
            // 
            // listViewCompanies
            // 
            this.listViewCompanies.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewCompanies.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.name,
            this.version,
            this.financialYear,
            this.path,
            this.mtd,
            this.cloud,
            this.modified,
            this.users,
            this.recording,
            this.bankCloud,
            this.pi});
            this.listViewCompanies.ContextMenuStrip = this.companiesContextMenuStrip;
            this.listViewCompanies.FullRowSelect = true;
            this.listViewCompanies.HideSelection = false;
            this.listViewCompanies.Location = new System.Drawing.Point(0, 3);
            this.listViewCompanies.MultiSelect = false;
            this.listViewCompanies.Name = "listViewCompanies";
            this.listViewCompanies.Size = new System.Drawing.Size(935, 188);
            this.listViewCompanies.TabIndex = 1;
            this.listViewCompanies.UseCompatibleStateImageBehavior = false;
            this.listViewCompanies.View = System.Windows.Forms.View.Details;
            this.listViewCompanies.SelectedIndexChanged += new System.EventHandler(this.ListViewCompanies_SelectedIndexChanged);
            this.listViewCompanies.Enter += new System.EventHandler(this.listViewCompanies_Enter);
            this.listViewCompanies.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.listViewCompanies_KeyPress);
            this.listViewCompanies.Leave += new System.EventHandler(this.listViewCompanies_Leave);
            this.listViewCompanies.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listViewCompanies_MouseDoubleClick);
            // 
            // name
            // 
            this.name.Text = "Company Name";
            this.name.Width = 185;
            // 
            // version
            // 
            this.version.Text = "Version";
            this.version.Width = 80;
            // 
            // financialYear
            // 
            this.financialYear.Text = "Financial Year";
            this.financialYear.Width = 81;
            // 
            // path
            // 
            this.path.Text = "Data Path";
            this.path.Width = 186;
            // 
            // mtd
            // 
            this.mtd.Text = "MTD for VAT";
            this.mtd.Width = 78;
            // 
            // cloud
            // 
            this.cloud.Text = "Remote Data Access";
            this.cloud.Width = 115;
            // 
            // modified
            // 
            this.modified.Text = "Modified Date";
            this.modified.Width = 87;
            // 
            // users
            // 
            this.users.Text = "Users Logged On";
            this.users.Width = 100;
            // 
            // recording
            // 
            this.recording.Text = "Recording";
            this.recording.Width = 65;
            // 
            // bankCloud
            // 
            this.bankCloud.Text = "Bank Cloud";
            this.bankCloud.Width = 67;
            // 
            // pi
            // 
            this.pi.Text = "DD Manager";
            this.pi.Width = 73;
            // 
            // companiesContextMenuStrip
            // 
            this.companiesContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openInAccountsToolStripMenuItem,
            this.removeToolStripMenuItem1,
            this.deleteToolStripMenuItem1,
            this.contactDetailsReportToolStripMenuItem,
            this.openInExplorerToolStripMenuItem});
            this.companiesContextMenuStrip.Name = "companiesContextMenuStrip";
            this.companiesContextMenuStrip.Size = new System.Drawing.Size(193, 114);
            this.companiesContextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.companiesContextMenuStrip_Opening);
            // 
            // openInAccountsToolStripMenuItem
            // 
            this.openInAccountsToolStripMenuItem.Image = global::Sage.DALRONO.AccountantsDatasetManager.UI.Properties.Resources.open_16;
            this.openInAccountsToolStripMenuItem.Name = "openInAccountsToolStripMenuItem";
            this.openInAccountsToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.openInAccountsToolStripMenuItem.Text = "Open in Accounts";
            this.openInAccountsToolStripMenuItem.Click += new System.EventHandler(this.openInAccountsToolStripMenuItem_Click);
            // 
            // removeToolStripMenuItem1
            // 
            this.removeToolStripMenuItem1.Image = global::Sage.DALRONO.AccountantsDatasetManager.UI.Properties.Resources.remove_database_16;
            this.removeToolStripMenuItem1.Name = "removeToolStripMenuItem1";
            this.removeToolStripMenuItem1.Size = new System.Drawing.Size(192, 22);
            this.removeToolStripMenuItem1.Text = "Remove";
            this.removeToolStripMenuItem1.Click += new System.EventHandler(this.removeToolStripMenuItem1_Click);
            // 
            // deleteToolStripMenuItem1
            // 
            this.deleteToolStripMenuItem1.Image = global::Sage.DALRONO.AccountantsDatasetManager.UI.Properties.Resources.del_16;
            this.deleteToolStripMenuItem1.Name = "deleteToolStripMenuItem1";
            this.deleteToolStripMenuItem1.Size = new System.Drawing.Size(192, 22);
            this.deleteToolStripMenuItem1.Text = "Delete";
            this.deleteToolStripMenuItem1.Click += new System.EventHandler(this.deleteToolStripMenuItem1_Click);
            // 
            // contactDetailsReportToolStripMenuItem
            // 
            this.contactDetailsReportToolStripMenuItem.Image = global::Sage.DALRONO.AccountantsDatasetManager.UI.Properties.Resources.reports_16;
            this.contactDetailsReportToolStripMenuItem.Name = "contactDetailsReportToolStripMenuItem";
            this.contactDetailsReportToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.contactDetailsReportToolStripMenuItem.Text = "Contact Details Report";
            this.contactDetailsReportToolStripMenuItem.Click += new System.EventHandler(this.contactDetailsReportToolStripMenuItem_Click);
            // 
            // openInExplorerToolStripMenuItem
            // 
            this.openInExplorerToolStripMenuItem.Name = "openInExplorerToolStripMenuItem";
            this.openInExplorerToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.openInExplorerToolStripMenuItem.Text = "Open Folder Location";
            this.openInExplorerToolStripMenuItem.Click += new System.EventHandler(this.openInExplorerToolStripMenuItem_Click);
            // 
            // backupView
            // 
            this.backupView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.backupView.Controls.Add(this.backupTab);
            this.backupView.Controls.Add(this.accountantsLinkTab);
            this.backupView.Location = new System.Drawing.Point(0, 3);
            this.backupView.Name = "backupView";
            this.backupView.SelectedIndex = 0;
            this.backupView.Size = new System.Drawing.Size(944, 102);
            this.backupView.TabIndex = 3;
            // 
            // backupTab
            // 
            this.backupTab.Controls.Add(this.backupListView);
            this.backupTab.Location = new System.Drawing.Point(4, 22);
            this.backupTab.Name = "backupTab";
            this.backupTab.Padding = new System.Windows.Forms.Padding(3);
            this.backupTab.Size = new System.Drawing.Size(936, 76);
            this.backupTab.TabIndex = 0;
            this.backupTab.Text = "Backups";
            this.backupTab.UseVisualStyleBackColor = true;
            // 
            // backupListView
            // 
            this.backupListView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.backupListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chBackupCoName,
            this.chBackupVersion,
            this.chBackupPath,
            this.chBackupModified,
            this.chBackupFileSize,
            this.chBackupReadOnly});
            this.backupListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.backupListView.FullRowSelect = true;
            this.backupListView.HideSelection = false;
            this.backupListView.Location = new System.Drawing.Point(3, 3);
            this.backupListView.MultiSelect = false;
            this.backupListView.Name = "backupListView";
            this.backupListView.Size = new System.Drawing.Size(930, 70);
            this.backupListView.TabIndex = 0;
            this.backupListView.UseCompatibleStateImageBehavior = false;
            this.backupListView.View = System.Windows.Forms.View.Details;
            this.backupListView.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.backupListView_ColumnClick);
            this.backupListView.SelectedIndexChanged += new System.EventHandler(this.ListViewBackAcc_SelectedIndexChanged);
            // 
            // chBackupCoName
            // 
            this.chBackupCoName.Text = "Company Name";
            this.chBackupCoName.Width = 200;
            // 
            // chBackupVersion
            // 
            this.chBackupVersion.Text = "Version";
            this.chBackupVersion.Width = 100;
            // 
            // chBackupPath
            // 
            this.chBackupPath.Text = "Data Path";
            this.chBackupPath.Width = 190;
            // 
            // chBackupModified
            // 
            this.chBackupModified.Text = "Modified Date";
            this.chBackupModified.Width = 100;
            // 
            // chBackupFileSize
            // 
            this.chBackupFileSize.Text = "File Size";
            this.chBackupFileSize.Width = 75;
            // 
            // chBackupReadOnly
            // 
            this.chBackupReadOnly.Text = "Read Only";
            this.chBackupReadOnly.Width = 75;
            // 
            // accountantsLinkTab
            // 
            this.accountantsLinkTab.Controls.Add(this.accountantsLinkListView);
            this.accountantsLinkTab.Location = new System.Drawing.Point(4, 22);
            this.accountantsLinkTab.Name = "accountantsLinkTab";
            this.accountantsLinkTab.Padding = new System.Windows.Forms.Padding(3);
            this.accountantsLinkTab.Size = new System.Drawing.Size(936, 76);
            this.accountantsLinkTab.TabIndex = 1;
            this.accountantsLinkTab.Text = "Accountant Link";
            this.accountantsLinkTab.UseVisualStyleBackColor = true;
            // 
            // accountantsLinkListView
            // 
            this.accountantsLinkListView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.accountantsLinkListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chAccLinkCoName,
            this.chAccLinkVersion,
            this.chAccLinkPath,
            this.chAccLinkModified,
            this.chAccLinkFileSize,
            this.chAccLinkReadOnly});
            this.accountantsLinkListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.accountantsLinkListView.FullRowSelect = true;
            this.accountantsLinkListView.HideSelection = false;
            this.accountantsLinkListView.Location = new System.Drawing.Point(3, 3);
            this.accountantsLinkListView.MultiSelect = false;
            this.accountantsLinkListView.Name = "accountantsLinkListView";
            this.accountantsLinkListView.Size = new System.Drawing.Size(930, 70);
            this.accountantsLinkListView.TabIndex = 0;
            this.accountantsLinkListView.UseCompatibleStateImageBehavior = false;
            this.accountantsLinkListView.View = System.Windows.Forms.View.Details;
            this.accountantsLinkListView.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.accountantsLinkListView_ColumnClick);
            this.accountantsLinkListView.SelectedIndexChanged += new System.EventHandler(this.ListViewBackAcc_SelectedIndexChanged);
            // 
            // chAccLinkCoName
            // 
            this.chAccLinkCoName.Text = "Company Name";
            this.chAccLinkCoName.Width = 200;
            // 
            // chAccLinkVersion
            // 
            this.chAccLinkVersion.Text = "Version";
            this.chAccLinkVersion.Width = 100;
            // 
            // chAccLinkPath
            // 
            this.chAccLinkPath.Text = "Data Path";
            this.chAccLinkPath.Width = 190;
            // 
            // chAccLinkModified
            // 
            this.chAccLinkModified.Text = "Modified Date";
            this.chAccLinkModified.Width = 100;
            // 
            // chAccLinkFileSize
            // 
            this.chAccLinkFileSize.Text = "File Size";
            this.chAccLinkFileSize.Width = 75;
            // 
            // chAccLinkReadOnly
            // 
            this.chAccLinkReadOnly.Text = "Read Only";
            this.chAccLinkReadOnly.Width = 75;
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.menuStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip1.GripMargin = new System.Windows.Forms.Padding(2);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.viewToolStripMenuItem,
            this.goToToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(938, 24);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.importToolStripMenuItem,
            this.findToolStripMenuItem,
            this.openToolStripMenuItem,
            this.emailToolStripMenuItem,
            this.removeToolStripMenuItem,
            this.deleteToolStripMenuItem,
            this.reportToolStripMenuItem,
            this.toolStripSeparator1,
            this.exitToolStripMenuItem});
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(37, 20);
            this.toolStripMenuItem1.Text = "&File";
            // 
            // importToolStripMenuItem
            // 
            this.importToolStripMenuItem.Image = global::Sage.DALRONO.AccountantsDatasetManager.UI.Properties.Resources.import_data_16;
            this.importToolStripMenuItem.Name = "importToolStripMenuItem";
            this.importToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.importToolStripMenuItem.Text = "&Import";
            this.importToolStripMenuItem.Click += new System.EventHandler(this.importToolStripMenuItem_Click);
            // 
            // findToolStripMenuItem
            // 
            this.findToolStripMenuItem.Image = global::Sage.DALRONO.AccountantsDatasetManager.UI.Properties.Resources.srch_advanced_16;
            this.findToolStripMenuItem.Name = "findToolStripMenuItem";
            this.findToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.findToolStripMenuItem.Text = "&Browse";
            this.findToolStripMenuItem.Click += new System.EventHandler(this.findToolStripMenuItem_Click);
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Enabled = false;
            this.openToolStripMenuItem.Image = global::Sage.DALRONO.AccountantsDatasetManager.UI.Properties.Resources.open_16;
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.O | System.Windows.Forms.Keys.Alt;
            this.openToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.openToolStripMenuItem.Text = "&Open";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // emailToolStripMenuItem
            // 
            this.emailToolStripMenuItem.Enabled = false;
            this.emailToolStripMenuItem.Image = global::Sage.DALRONO.AccountantsDatasetManager.UI.Properties.Resources.letters_16;
            this.emailToolStripMenuItem.Name = "emailToolStripMenuItem";
            this.emailToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.emailToolStripMenuItem.Text = "&Email";
            this.emailToolStripMenuItem.Click += new System.EventHandler(this.emailToolStripMenuItem_Click);
            // 
            // removeToolStripMenuItem
            // 
            this.removeToolStripMenuItem.Enabled = false;
            this.removeToolStripMenuItem.Image = global::Sage.DALRONO.AccountantsDatasetManager.UI.Properties.Resources.remove_database_16;
            this.removeToolStripMenuItem.Name = "removeToolStripMenuItem";
            this.removeToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.removeToolStripMenuItem.Text = "Re&move";
            this.removeToolStripMenuItem.Click += new System.EventHandler(this.removeToolStripMenuItem_Click);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Enabled = false;
            this.deleteToolStripMenuItem.Image = global::Sage.DALRONO.AccountantsDatasetManager.UI.Properties.Resources.del_16;
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.deleteToolStripMenuItem.Text = "&Delete";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // reportToolStripMenuItem
            // 
            this.reportToolStripMenuItem.Enabled = false;
            this.reportToolStripMenuItem.Image = global::Sage.DALRONO.AccountantsDatasetManager.UI.Properties.Resources.reports_16;
            this.reportToolStripMenuItem.Name = "reportToolStripMenuItem";
            this.reportToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.reportToolStripMenuItem.Text = "Re&port";
            this.reportToolStripMenuItem.Click += new System.EventHandler(this.reportToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(139, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F4 | System.Windows.Forms.Keys.Alt;
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.refreshToolStripMenuItem,
            this.clearSearchToolStripMenuItem});
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.viewToolStripMenuItem.Text = "&View";
            // 
            // refreshToolStripMenuItem
            // 
            this.refreshToolStripMenuItem.Image = global::Sage.DALRONO.AccountantsDatasetManager.UI.Properties.Resources.Refresh_16;
            this.refreshToolStripMenuItem.Name = "refreshToolStripMenuItem";
            this.refreshToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.refreshToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.refreshToolStripMenuItem.Text = "&Refresh";
            this.refreshToolStripMenuItem.Click += new System.EventHandler(this.refreshToolStripMenuItem_Click);
            // 
            // clearSearchToolStripMenuItem
            // 
            this.clearSearchToolStripMenuItem.Name = "clearSearchToolStripMenuItem";
            this.clearSearchToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.clearSearchToolStripMenuItem.Text = "&Clear Search";
            this.clearSearchToolStripMenuItem.Click += new System.EventHandler(this.clearSearchToolStripMenuItem_Click);
            // 
            // goToToolStripMenuItem
            // 
            this.goToToolStripMenuItem.Name = "goToToolStripMenuItem";
            this.goToToolStripMenuItem.Size = new System.Drawing.Size(49, 20);
            this.goToToolStripMenuItem.Text = "&Go To";
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpStripMenuItem,
            this.resourcesToolStripMenuItem,
            this.toolStripSeparator2,
            this.checkForUpdatesToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // helpStripMenuItem
            // 
            this.helpStripMenuItem.Image = global::Sage.DALRONO.AccountantsDatasetManager.UI.Properties.Resources.help_16;
            this.helpStripMenuItem.Name = "helpStripMenuItem";
            this.helpStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.helpStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.helpStripMenuItem.Text = "&Help Topics";
            this.helpStripMenuItem.Click += new System.EventHandler(this.helpStripMenuItem_Click);
            // 
            // resourcesToolStripMenuItem
            // 
            this.resourcesToolStripMenuItem.Image = global::Sage.DALRONO.AccountantsDatasetManager.UI.Properties.Resources.internet_16;
            this.resourcesToolStripMenuItem.Name = "resourcesToolStripMenuItem";
            this.resourcesToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.resourcesToolStripMenuItem.Text = "&Resources";
            this.resourcesToolStripMenuItem.Click += new System.EventHandler(this.resourcesToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(168, 6);
            // 
            // checkForUpdatesToolStripMenuItem
            // 
            this.checkForUpdatesToolStripMenuItem.Image = global::Sage.DALRONO.AccountantsDatasetManager.UI.Properties.Resources.Shield16;
            this.checkForUpdatesToolStripMenuItem.Name = "checkForUpdatesToolStripMenuItem";
            this.checkForUpdatesToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.checkForUpdatesToolStripMenuItem.Text = "&Check for Updates";
            this.checkForUpdatesToolStripMenuItem.Click += new System.EventHandler(this.checkForUpdatesToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.aboutToolStripMenuItem.Text = "&About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // ListCompanies
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.ClientSize = new System.Drawing.Size(938, 423);
            this.Controls.Add(this.toolStripContainer1);
            this.Icon = global::Sage.DALRONO.AccountantsDatasetManager.UI.Properties.Resources.ADM1;
            this.MainMenuStrip = this.menuStrip1;
            this.MinimumSize = new System.Drawing.Size(810, 400);
            this.Name = "ListCompanies";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Text = "Sage 50 Accountants\' Dataset Manager";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.toolStripContainer1.BottomToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.BottomToolStripPanel.PerformLayout();
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.companiesContextMenuStrip.ResumeLayout(false);
            this.backupView.ResumeLayout(false);
            this.backupTab.ResumeLayout(false);
            this.accountantsLinkTab.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        private delegate void CreateCompleteDelegate();

        private delegate void DeleteCompleteDelegate(bool success);

        private delegate void RestoreSAEDelegate();

        private delegate void ScanCompleteDelegate();
        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton importToolStripButton;
        private System.Windows.Forms.ToolStripButton emailToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator;
        private System.Windows.Forms.ToolStripButton helpToolStripButton;
        private System.Windows.Forms.ToolStripButton openToolStripButton;
        private System.Windows.Forms.ToolStripButton deleteToolStripButton;
        private System.Windows.Forms.ToolStripButton refreshToolStripButton;
        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem importToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem emailToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem refreshToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel labelProgress;
        private System.Windows.Forms.ToolStripStatusLabel labelNumberOfCompanies;
        private System.Windows.Forms.ToolStripStatusLabel labelDeletingCompany;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripTextBox toolStripSearchBox;
        private System.Windows.Forms.ToolStripMenuItem goToToolStripMenuItem;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Button showHideButton;
        private System.Windows.Forms.ListView listViewCompanies;
        private System.Windows.Forms.ColumnHeader name;
        private System.Windows.Forms.ColumnHeader version;
        private System.Windows.Forms.ColumnHeader path;
        private System.Windows.Forms.ColumnHeader modified;
        private System.Windows.Forms.ColumnHeader users;
        private System.Windows.Forms.ColumnHeader recording;
        private System.Windows.Forms.TabControl backupView;
        private System.Windows.Forms.TabPage backupTab;
        private System.Windows.Forms.ListView backupListView;
        private System.Windows.Forms.ColumnHeader chBackupCoName;
        private System.Windows.Forms.ColumnHeader chBackupVersion;
        private System.Windows.Forms.ColumnHeader chBackupModified;
        private System.Windows.Forms.ColumnHeader chBackupPath;
        private System.Windows.Forms.TabPage accountantsLinkTab;
        private System.Windows.Forms.ListView accountantsLinkListView;
        private System.Windows.Forms.ColumnHeader chAccLinkCoName;
        private System.Windows.Forms.ColumnHeader chAccLinkVersion;
        private System.Windows.Forms.ColumnHeader chAccLinkModified;
        private System.Windows.Forms.ColumnHeader chAccLinkPath;
        private System.Windows.Forms.ColumnHeader chBackupFileSize;
        private System.Windows.Forms.ColumnHeader chBackupReadOnly;
        private System.Windows.Forms.ColumnHeader chAccLinkFileSize;
        private System.Windows.Forms.ColumnHeader chAccLinkReadOnly;
        private System.Windows.Forms.ToolStripButton clearSearchButton;

        private System.Windows.Forms.ToolStripButton reportToolStripButton;
        private System.Windows.Forms.ToolStripMenuItem reportToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton findToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem findToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton removeToolStripButton;
        private System.Windows.Forms.ToolStripMenuItem removeToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem clearSearchToolStripMenuItem;

        private System.Windows.Forms.ContextMenuStrip companiesContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem openInAccountsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openInExplorerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem contactDetailsReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removeToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem1;
        private System.Windows.Forms.ColumnHeader financialYear;
        private System.Windows.Forms.ToolStripButton webLinkToolStripButton;
        private System.Windows.Forms.ToolStripMenuItem resourcesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem checkForUpdatesToolStripMenuItem;

        private System.Windows.Forms.ColumnHeader cloud;
        private System.Windows.Forms.ColumnHeader bankCloud;
        private System.Windows.Forms.ColumnHeader pi;
        private System.Windows.Forms.ColumnHeader mtd;
    }
}
