namespace Remote_Manager
{
    partial class formMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formMain));
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("FAVORITES");
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonConnect = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonAddGroup = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonDeleteGroup = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonAddHost = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonDeleteHost = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonQuickConnect = new System.Windows.Forms.ToolStripButton();
            this.toolStripTextBoxComputername = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonSettings = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonImportPackages = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonAbout = new System.Windows.Forms.ToolStripButton();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.treeViewHosts = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.labelHostName = new System.Windows.Forms.Label();
            this.tabControlMain = new System.Windows.Forms.TabControl();
            this.tabPageActions = new System.Windows.Forms.TabPage();
            this.button2 = new System.Windows.Forms.Button();
            this.buttonRunAction = new System.Windows.Forms.Button();
            this.comboBoxActions = new System.Windows.Forms.ComboBox();
            this.labelActions = new System.Windows.Forms.Label();
            this.tabPageProcesses = new System.Windows.Forms.TabPage();
            this.buttonEndTask = new System.Windows.Forms.Button();
            this.buttonProcessesRefresh = new System.Windows.Forms.Button();
            this.listViewProcesses = new System.Windows.Forms.ListView();
            this.columnProcessEXE = new System.Windows.Forms.ColumnHeader();
            this.columnProcessID = new System.Windows.Forms.ColumnHeader();
            this.columnProcessPath = new System.Windows.Forms.ColumnHeader();
            this.tabPageSCCM = new System.Windows.Forms.TabPage();
            this.buttonSCCMRunAcction = new System.Windows.Forms.Button();
            this.comboBoxSCCMAction = new System.Windows.Forms.ComboBox();
            this.labelSCCMAction = new System.Windows.Forms.Label();
            this.tabPageScriptingFramework = new System.Windows.Forms.TabPage();
            this.tabControlScriptingFramework = new System.Windows.Forms.TabControl();
            this.tabPageSFInstalledPackages = new System.Windows.Forms.TabPage();
            this.textBoxFilterInstalledPackages = new System.Windows.Forms.TextBox();
            this.buttonInstalledPackagesRepair = new System.Windows.Forms.Button();
            this.buttonInstalledPackagesUninstall = new System.Windows.Forms.Button();
            this.buttonInstalledPackagesInstall = new System.Windows.Forms.Button();
            this.listViewSFInstalledPackages = new System.Windows.Forms.ListView();
            this.columnHeaderIdentifier = new System.Windows.Forms.ColumnHeader();
            this.columnName = new System.Windows.Forms.ColumnHeader();
            this.contextMenuInstalledPackages = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuopenPackageInstallFolder = new System.Windows.Forms.ToolStripMenuItem();
            this.tabPageSFUninstalledPackages = new System.Windows.Forms.TabPage();
            this.buttonSFUninstallAgain = new System.Windows.Forms.Button();
            this.textBoxFilterUninstalledPackages = new System.Windows.Forms.TextBox();
            this.buttonSFInstallAgain = new System.Windows.Forms.Button();
            this.listViewSFUninstalledPackages = new System.Windows.Forms.ListView();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.contextMenuUninstalledPackages = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuopenPackageUninstallFolder = new System.Windows.Forms.ToolStripMenuItem();
            this.tabPageSFAvailablePackages = new System.Windows.Forms.TabPage();
            this.buttonUninstallAvailablePackages = new System.Windows.Forms.Button();
            this.textBoxFilterAvailablePackages = new System.Windows.Forms.TextBox();
            this.buttonSFAvaiblePackageInstall = new System.Windows.Forms.Button();
            this.listViewSFAvailablePackages = new System.Windows.Forms.ListView();
            this.columnHeaderIdent = new System.Windows.Forms.ColumnHeader();
            this.columnDisplayName = new System.Windows.Forms.ColumnHeader();
            this.contextMenuAvailablePackages = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.openPackageFolderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabPageServices = new System.Windows.Forms.TabPage();
            this.buttonServicesRefresh = new System.Windows.Forms.Button();
            this.listViewServices = new System.Windows.Forms.ListView();
            this.columnServicesName = new System.Windows.Forms.ColumnHeader();
            this.columnServicesDescription = new System.Windows.Forms.ColumnHeader();
            this.columnServicesStatus = new System.Windows.Forms.ColumnHeader();
            this.columnServicesStartType = new System.Windows.Forms.ColumnHeader();
            this.columnServicesLogOnAs = new System.Windows.Forms.ColumnHeader();
            this.tabPageSystemInformations = new System.Windows.Forms.TabPage();
            this.buttonRefreshSystemInformations = new System.Windows.Forms.Button();
            this.listViewSystemInformations = new System.Windows.Forms.ListView();
            this.columnHeaderItem = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderValue = new System.Windows.Forms.ColumnHeader();
            this.tabPageWSUS = new System.Windows.Forms.TabPage();
            this.buttonWSUSRefresh = new System.Windows.Forms.Button();
            this.listViewWSUS = new System.Windows.Forms.ListView();
            this.columnTitle = new System.Windows.Forms.ColumnHeader();
            this.columnDate = new System.Windows.Forms.ColumnHeader();
            this.columnResultCode = new System.Windows.Forms.ColumnHeader();
            this.listViewEvents = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.contextMenuStripEventLogs = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.clearEventsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tabControlMain.SuspendLayout();
            this.tabPageActions.SuspendLayout();
            this.tabPageProcesses.SuspendLayout();
            this.tabPageSCCM.SuspendLayout();
            this.tabPageScriptingFramework.SuspendLayout();
            this.tabControlScriptingFramework.SuspendLayout();
            this.tabPageSFInstalledPackages.SuspendLayout();
            this.contextMenuInstalledPackages.SuspendLayout();
            this.tabPageSFUninstalledPackages.SuspendLayout();
            this.contextMenuUninstalledPackages.SuspendLayout();
            this.tabPageSFAvailablePackages.SuspendLayout();
            this.contextMenuAvailablePackages.SuspendLayout();
            this.tabPageServices.SuspendLayout();
            this.tabPageSystemInformations.SuspendLayout();
            this.tabPageWSUS.SuspendLayout();
            this.contextMenuStripEventLogs.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonConnect,
            this.toolStripSeparator3,
            this.toolStripButtonAddGroup,
            this.toolStripButtonDeleteGroup,
            this.toolStripButtonAddHost,
            this.toolStripButtonDeleteHost,
            this.toolStripSeparator2,
            this.toolStripButtonQuickConnect,
            this.toolStripTextBoxComputername,
            this.toolStripSeparator1,
            this.toolStripButtonSettings,
            this.toolStripButtonImportPackages,
            this.toolStripButtonAbout});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1134, 54);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButtonConnect
            // 
            this.toolStripButtonConnect.Enabled = false;
            this.toolStripButtonConnect.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonConnect.Image")));
            this.toolStripButtonConnect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonConnect.Name = "toolStripButtonConnect";
            this.toolStripButtonConnect.Size = new System.Drawing.Size(56, 51);
            this.toolStripButtonConnect.Text = "Connect";
            this.toolStripButtonConnect.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonConnect.Click += new System.EventHandler(this.toolStripButtonConnect_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 54);
            // 
            // toolStripButtonAddGroup
            // 
            this.toolStripButtonAddGroup.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonAddGroup.Image")));
            this.toolStripButtonAddGroup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAddGroup.Name = "toolStripButtonAddGroup";
            this.toolStripButtonAddGroup.Size = new System.Drawing.Size(69, 51);
            this.toolStripButtonAddGroup.Text = "Add Group";
            this.toolStripButtonAddGroup.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonAddGroup.Visible = false;
            this.toolStripButtonAddGroup.Click += new System.EventHandler(this.toolStripButtonAddGroup_Click);
            // 
            // toolStripButtonDeleteGroup
            // 
            this.toolStripButtonDeleteGroup.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonDeleteGroup.Image")));
            this.toolStripButtonDeleteGroup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDeleteGroup.Name = "toolStripButtonDeleteGroup";
            this.toolStripButtonDeleteGroup.Size = new System.Drawing.Size(80, 51);
            this.toolStripButtonDeleteGroup.Text = "Delete Group";
            this.toolStripButtonDeleteGroup.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonDeleteGroup.Visible = false;
            // 
            // toolStripButtonAddHost
            // 
            this.toolStripButtonAddHost.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonAddHost.Image")));
            this.toolStripButtonAddHost.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAddHost.Name = "toolStripButtonAddHost";
            this.toolStripButtonAddHost.Size = new System.Drawing.Size(61, 51);
            this.toolStripButtonAddHost.Text = "Add Host";
            this.toolStripButtonAddHost.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolStripButtonAddHost.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonAddHost.Click += new System.EventHandler(this.toolStripButtonAddHost_Click);
            // 
            // toolStripButtonDeleteHost
            // 
            this.toolStripButtonDeleteHost.Enabled = false;
            this.toolStripButtonDeleteHost.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonDeleteHost.Image")));
            this.toolStripButtonDeleteHost.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDeleteHost.Name = "toolStripButtonDeleteHost";
            this.toolStripButtonDeleteHost.Size = new System.Drawing.Size(72, 51);
            this.toolStripButtonDeleteHost.Text = "Delete Host";
            this.toolStripButtonDeleteHost.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonDeleteHost.Click += new System.EventHandler(this.toolStripButtonDeleteHost_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 54);
            // 
            // toolStripButtonQuickConnect
            // 
            this.toolStripButtonQuickConnect.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonQuickConnect.Image")));
            this.toolStripButtonQuickConnect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonQuickConnect.Name = "toolStripButtonQuickConnect";
            this.toolStripButtonQuickConnect.Size = new System.Drawing.Size(90, 51);
            this.toolStripButtonQuickConnect.Text = "Quick Connect";
            this.toolStripButtonQuickConnect.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonQuickConnect.Click += new System.EventHandler(this.toolStripButtonQuickConnect_Click);
            // 
            // toolStripTextBoxComputername
            // 
            this.toolStripTextBoxComputername.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.toolStripTextBoxComputername.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.toolStripTextBoxComputername.Name = "toolStripTextBoxComputername";
            this.toolStripTextBoxComputername.Size = new System.Drawing.Size(120, 54);
            this.toolStripTextBoxComputername.KeyUp += new System.Windows.Forms.KeyEventHandler(this.toolStripTextBoxComputername_KeyUp);
            this.toolStripTextBoxComputername.TextChanged += new System.EventHandler(this.toolStripTextBoxComputername_TextChanged);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 54);
            // 
            // toolStripButtonSettings
            // 
            this.toolStripButtonSettings.Image = global::Remote_Manager.Properties.Resources.Settings_32x32;
            this.toolStripButtonSettings.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonSettings.Name = "toolStripButtonSettings";
            this.toolStripButtonSettings.Size = new System.Drawing.Size(53, 51);
            this.toolStripButtonSettings.Text = "Settings";
            this.toolStripButtonSettings.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonSettings.Click += new System.EventHandler(this.toolStripButtonSettings_Click);
            // 
            // toolStripButtonImportPackages
            // 
            this.toolStripButtonImportPackages.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonImportPackages.Image")));
            this.toolStripButtonImportPackages.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonImportPackages.Name = "toolStripButtonImportPackages";
            this.toolStripButtonImportPackages.Size = new System.Drawing.Size(99, 51);
            this.toolStripButtonImportPackages.Text = "Import Packages";
            this.toolStripButtonImportPackages.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonImportPackages.Click += new System.EventHandler(this.toolStripButtonImportPackages_Click);
            // 
            // toolStripButtonAbout
            // 
            this.toolStripButtonAbout.Image = global::Remote_Manager.Properties.Resources.About_32x32;
            this.toolStripButtonAbout.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAbout.Name = "toolStripButtonAbout";
            this.toolStripButtonAbout.Size = new System.Drawing.Size(44, 51);
            this.toolStripButtonAbout.Text = "About";
            this.toolStripButtonAbout.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonAbout.Click += new System.EventHandler(this.toolStripButtonAbout_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 54);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.splitContainer2);
            this.splitContainer1.Panel2.Controls.Add(this.listViewEvents);
            this.splitContainer1.Size = new System.Drawing.Size(1134, 538);
            this.splitContainer1.SplitterDistance = 362;
            this.splitContainer1.TabIndex = 1;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Panel1.Controls.Add(this.treeViewHosts);
            this.splitContainer2.Panel2.Controls.Add(this.pictureBox1);
            this.splitContainer2.Panel2.Controls.Add(this.labelHostName);
            this.splitContainer2.Panel2.Controls.Add(this.tabControlMain);
            this.splitContainer2.Size = new System.Drawing.Size(1132, 360);
            this.splitContainer2.SplitterDistance = 228;
            this.splitContainer2.TabIndex = 0;
            // 
            // treeViewHosts
            // 
            this.treeViewHosts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeViewHosts.HideSelection = false;
            this.treeViewHosts.ImageIndex = 10;
            this.treeViewHosts.ImageList = this.imageList1;
            this.treeViewHosts.Location = new System.Drawing.Point(0, 0);
            this.treeViewHosts.Name = "treeViewHosts";
            treeNode1.ImageKey = "Groups_16x16.png";
            treeNode1.Name = "FAVORITES";
            treeNode1.SelectedImageIndex = 10;
            treeNode1.Tag = "Group";
            treeNode1.Text = "FAVORITES";
            this.treeViewHosts.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1});
            this.treeViewHosts.SelectedImageIndex = 10;
            this.treeViewHosts.Size = new System.Drawing.Size(228, 360);
            this.treeViewHosts.TabIndex = 0;
            this.treeViewHosts.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewHosts_AfterSelect);
            this.treeViewHosts.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeViewHosts_NodeMouseClick);
            this.treeViewHosts.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.treeViewHosts_MouseDoubleClick);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Actions_16x16.png");
            this.imageList1.Images.SetKeyName(1, "PackagesAvaiable_16x16.png");
            this.imageList1.Images.SetKeyName(2, "PackagesInstalled_16x16.png");
            this.imageList1.Images.SetKeyName(3, "PackagesUninstalled_16x16.png");
            this.imageList1.Images.SetKeyName(4, "AlriNor.ico");
            this.imageList1.Images.SetKeyName(5, "Processes_16x16.png");
            this.imageList1.Images.SetKeyName(6, "Services_16x16.png");
            this.imageList1.Images.SetKeyName(7, "Info_16x16.png");
            this.imageList1.Images.SetKeyName(8, "SCCM_16x16.png");
            this.imageList1.Images.SetKeyName(9, "WSUS_16x16.png");
            this.imageList1.Images.SetKeyName(10, "Groups_16x16.png");
            this.imageList1.Images.SetKeyName(11, "Computer-icon 16x16.png");
            this.imageList1.Images.SetKeyName(12, "Error_16x16.png");
            this.imageList1.Images.SetKeyName(13, "Success_16x16.png");
            this.imageList1.Images.SetKeyName(14, "Folder_16x16.png");
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(3, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(32, 32);
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // labelHostName
            // 
            this.labelHostName.Location = new System.Drawing.Point(41, 15);
            this.labelHostName.Name = "labelHostName";
            this.labelHostName.Size = new System.Drawing.Size(811, 13);
            this.labelHostName.TabIndex = 1;
            this.labelHostName.Text = "There is no host selected";
            // 
            // tabControlMain
            // 
            this.tabControlMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControlMain.Controls.Add(this.tabPageActions);
            this.tabControlMain.Controls.Add(this.tabPageProcesses);
            this.tabControlMain.Controls.Add(this.tabPageSCCM);
            this.tabControlMain.Controls.Add(this.tabPageScriptingFramework);
            this.tabControlMain.Controls.Add(this.tabPageServices);
            this.tabControlMain.Controls.Add(this.tabPageSystemInformations);
            this.tabControlMain.Controls.Add(this.tabPageWSUS);
            this.tabControlMain.ImageList = this.imageList1;
            this.tabControlMain.Location = new System.Drawing.Point(3, 39);
            this.tabControlMain.Name = "tabControlMain";
            this.tabControlMain.SelectedIndex = 0;
            this.tabControlMain.Size = new System.Drawing.Size(894, 318);
            this.tabControlMain.TabIndex = 0;
            this.tabControlMain.SelectedIndexChanged += new System.EventHandler(this.tabControlMain_SelectedIndexChanged);
            this.tabControlMain.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControlMain_Selecting);
            // 
            // tabPageActions
            // 
            this.tabPageActions.BackColor = System.Drawing.Color.Transparent;
            this.tabPageActions.Controls.Add(this.button2);
            this.tabPageActions.Controls.Add(this.buttonRunAction);
            this.tabPageActions.Controls.Add(this.comboBoxActions);
            this.tabPageActions.Controls.Add(this.labelActions);
            this.tabPageActions.ImageKey = "Actions_16x16.png";
            this.tabPageActions.Location = new System.Drawing.Point(4, 23);
            this.tabPageActions.Name = "tabPageActions";
            this.tabPageActions.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageActions.Size = new System.Drawing.Size(886, 291);
            this.tabPageActions.TabIndex = 0;
            this.tabPageActions.Text = "Actions";
            // 
            // button2
            // 
            this.button2.Image = ((System.Drawing.Image)(resources.GetObject("button2.Image")));
            this.button2.Location = new System.Drawing.Point(490, 18);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(89, 27);
            this.button2.TabIndex = 3;
            this.button2.Text = "Stop Action";
            this.button2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Visible = false;
            // 
            // buttonRunAction
            // 
            this.buttonRunAction.Enabled = false;
            this.buttonRunAction.Image = ((System.Drawing.Image)(resources.GetObject("buttonRunAction.Image")));
            this.buttonRunAction.Location = new System.Drawing.Point(395, 18);
            this.buttonRunAction.Name = "buttonRunAction";
            this.buttonRunAction.Size = new System.Drawing.Size(89, 27);
            this.buttonRunAction.TabIndex = 2;
            this.buttonRunAction.Text = "Run Action";
            this.buttonRunAction.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonRunAction.UseVisualStyleBackColor = true;
            this.buttonRunAction.Click += new System.EventHandler(this.buttonRunAction_Click);
            // 
            // comboBoxActions
            // 
            this.comboBoxActions.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxActions.Enabled = false;
            this.comboBoxActions.FormattingEnabled = true;
            this.comboBoxActions.Location = new System.Drawing.Point(52, 22);
            this.comboBoxActions.Name = "comboBoxActions";
            this.comboBoxActions.Size = new System.Drawing.Size(337, 21);
            this.comboBoxActions.Sorted = true;
            this.comboBoxActions.TabIndex = 1;
            // 
            // labelActions
            // 
            this.labelActions.AutoSize = true;
            this.labelActions.Enabled = false;
            this.labelActions.Location = new System.Drawing.Point(6, 25);
            this.labelActions.Name = "labelActions";
            this.labelActions.Size = new System.Drawing.Size(40, 13);
            this.labelActions.TabIndex = 0;
            this.labelActions.Text = "Action:";
            // 
            // tabPageProcesses
            // 
            this.tabPageProcesses.Controls.Add(this.buttonEndTask);
            this.tabPageProcesses.Controls.Add(this.buttonProcessesRefresh);
            this.tabPageProcesses.Controls.Add(this.listViewProcesses);
            this.tabPageProcesses.ImageKey = "Processes_16x16.png";
            this.tabPageProcesses.Location = new System.Drawing.Point(4, 23);
            this.tabPageProcesses.Name = "tabPageProcesses";
            this.tabPageProcesses.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageProcesses.Size = new System.Drawing.Size(886, 291);
            this.tabPageProcesses.TabIndex = 4;
            this.tabPageProcesses.Text = "Processes";
            this.tabPageProcesses.UseVisualStyleBackColor = true;
            // 
            // buttonEndTask
            // 
            this.buttonEndTask.Location = new System.Drawing.Point(87, 6);
            this.buttonEndTask.Name = "buttonEndTask";
            this.buttonEndTask.Size = new System.Drawing.Size(75, 23);
            this.buttonEndTask.TabIndex = 2;
            this.buttonEndTask.Text = "End Task";
            this.buttonEndTask.UseVisualStyleBackColor = true;
            this.buttonEndTask.Click += new System.EventHandler(this.buttonEndTask_Click);
            // 
            // buttonProcessesRefresh
            // 
            this.buttonProcessesRefresh.Location = new System.Drawing.Point(6, 6);
            this.buttonProcessesRefresh.Name = "buttonProcessesRefresh";
            this.buttonProcessesRefresh.Size = new System.Drawing.Size(75, 23);
            this.buttonProcessesRefresh.TabIndex = 1;
            this.buttonProcessesRefresh.Text = "Refresh";
            this.buttonProcessesRefresh.UseVisualStyleBackColor = true;
            this.buttonProcessesRefresh.Click += new System.EventHandler(this.buttonProcessesRefresh_Click);
            // 
            // listViewProcesses
            // 
            this.listViewProcesses.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewProcesses.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnProcessEXE,
            this.columnProcessID,
            this.columnProcessPath});
            this.listViewProcesses.FullRowSelect = true;
            this.listViewProcesses.HideSelection = false;
            this.listViewProcesses.Location = new System.Drawing.Point(6, 35);
            this.listViewProcesses.Name = "listViewProcesses";
            this.listViewProcesses.Size = new System.Drawing.Size(873, 250);
            this.listViewProcesses.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.listViewProcesses.TabIndex = 0;
            this.listViewProcesses.UseCompatibleStateImageBehavior = false;
            this.listViewProcesses.View = System.Windows.Forms.View.Details;
            // 
            // columnProcessEXE
            // 
            this.columnProcessEXE.Text = "Processname";
            this.columnProcessEXE.Width = 180;
            // 
            // columnProcessID
            // 
            this.columnProcessID.Text = "ID";
            // 
            // columnProcessPath
            // 
            this.columnProcessPath.Text = "Path";
            this.columnProcessPath.Width = 350;
            // 
            // tabPageSCCM
            // 
            this.tabPageSCCM.Controls.Add(this.buttonSCCMRunAcction);
            this.tabPageSCCM.Controls.Add(this.comboBoxSCCMAction);
            this.tabPageSCCM.Controls.Add(this.labelSCCMAction);
            this.tabPageSCCM.ImageKey = "SCCM_16x16.png";
            this.tabPageSCCM.Location = new System.Drawing.Point(4, 23);
            this.tabPageSCCM.Name = "tabPageSCCM";
            this.tabPageSCCM.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSCCM.Size = new System.Drawing.Size(886, 291);
            this.tabPageSCCM.TabIndex = 5;
            this.tabPageSCCM.Text = "SCCM";
            this.tabPageSCCM.UseVisualStyleBackColor = true;
            // 
            // buttonSCCMRunAcction
            // 
            this.buttonSCCMRunAcction.Image = ((System.Drawing.Image)(resources.GetObject("buttonSCCMRunAcction.Image")));
            this.buttonSCCMRunAcction.Location = new System.Drawing.Point(395, 18);
            this.buttonSCCMRunAcction.Name = "buttonSCCMRunAcction";
            this.buttonSCCMRunAcction.Size = new System.Drawing.Size(89, 27);
            this.buttonSCCMRunAcction.TabIndex = 5;
            this.buttonSCCMRunAcction.Text = "Run Action";
            this.buttonSCCMRunAcction.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonSCCMRunAcction.UseVisualStyleBackColor = true;
            this.buttonSCCMRunAcction.Click += new System.EventHandler(this.buttonSCCMRunAcction_Click);
            // 
            // comboBoxSCCMAction
            // 
            this.comboBoxSCCMAction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSCCMAction.FormattingEnabled = true;
            this.comboBoxSCCMAction.Items.AddRange(new object[] {
            "Application Deployment Evaluation Cycle",
            "Discovery Data Collection Cycle",
            "File Collection Cycle",
            "Hardware Inventory Cycle",
            "Machine Policy Retrieval and Evaluation Cycle",
            "Send Unsent State Messages",
            "Software Inventory Cycle",
            "Software Metering Usage Report Cycle",
            "Software Updates Deployment Evaluation Cycle",
            "Software Updates Scan Cycle",
            "State Message Cache Cleanup",
            "Windows Installer Source List Update Cycle"});
            this.comboBoxSCCMAction.Location = new System.Drawing.Point(52, 22);
            this.comboBoxSCCMAction.Name = "comboBoxSCCMAction";
            this.comboBoxSCCMAction.Size = new System.Drawing.Size(337, 21);
            this.comboBoxSCCMAction.Sorted = true;
            this.comboBoxSCCMAction.TabIndex = 4;
            // 
            // labelSCCMAction
            // 
            this.labelSCCMAction.AutoSize = true;
            this.labelSCCMAction.Location = new System.Drawing.Point(6, 25);
            this.labelSCCMAction.Name = "labelSCCMAction";
            this.labelSCCMAction.Size = new System.Drawing.Size(40, 13);
            this.labelSCCMAction.TabIndex = 3;
            this.labelSCCMAction.Text = "Action:";
            // 
            // tabPageScriptingFramework
            // 
            this.tabPageScriptingFramework.Controls.Add(this.tabControlScriptingFramework);
            this.tabPageScriptingFramework.ImageKey = "AlriNor.ico";
            this.tabPageScriptingFramework.Location = new System.Drawing.Point(4, 23);
            this.tabPageScriptingFramework.Name = "tabPageScriptingFramework";
            this.tabPageScriptingFramework.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageScriptingFramework.Size = new System.Drawing.Size(886, 291);
            this.tabPageScriptingFramework.TabIndex = 1;
            this.tabPageScriptingFramework.Text = "Scripting Framework";
            this.tabPageScriptingFramework.UseVisualStyleBackColor = true;
            // 
            // tabControlScriptingFramework
            // 
            this.tabControlScriptingFramework.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControlScriptingFramework.Controls.Add(this.tabPageSFInstalledPackages);
            this.tabControlScriptingFramework.Controls.Add(this.tabPageSFUninstalledPackages);
            this.tabControlScriptingFramework.Controls.Add(this.tabPageSFAvailablePackages);
            this.tabControlScriptingFramework.ImageList = this.imageList1;
            this.tabControlScriptingFramework.Location = new System.Drawing.Point(6, 6);
            this.tabControlScriptingFramework.Name = "tabControlScriptingFramework";
            this.tabControlScriptingFramework.SelectedIndex = 0;
            this.tabControlScriptingFramework.Size = new System.Drawing.Size(873, 279);
            this.tabControlScriptingFramework.TabIndex = 0;
            this.tabControlScriptingFramework.SelectedIndexChanged += new System.EventHandler(this.tabControlScriptingFramework_SelectedIndexChanged);
            // 
            // tabPageSFInstalledPackages
            // 
            this.tabPageSFInstalledPackages.Controls.Add(this.textBoxFilterInstalledPackages);
            this.tabPageSFInstalledPackages.Controls.Add(this.buttonInstalledPackagesRepair);
            this.tabPageSFInstalledPackages.Controls.Add(this.buttonInstalledPackagesUninstall);
            this.tabPageSFInstalledPackages.Controls.Add(this.buttonInstalledPackagesInstall);
            this.tabPageSFInstalledPackages.Controls.Add(this.listViewSFInstalledPackages);
            this.tabPageSFInstalledPackages.ImageKey = "PackagesInstalled_16x16.png";
            this.tabPageSFInstalledPackages.Location = new System.Drawing.Point(4, 23);
            this.tabPageSFInstalledPackages.Name = "tabPageSFInstalledPackages";
            this.tabPageSFInstalledPackages.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSFInstalledPackages.Size = new System.Drawing.Size(865, 252);
            this.tabPageSFInstalledPackages.TabIndex = 0;
            this.tabPageSFInstalledPackages.Text = "Installed Packages (0)";
            this.tabPageSFInstalledPackages.UseVisualStyleBackColor = true;
            // 
            // textBoxFilterInstalledPackages
            // 
            this.textBoxFilterInstalledPackages.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxFilterInstalledPackages.ForeColor = System.Drawing.SystemColors.GrayText;
            this.textBoxFilterInstalledPackages.Location = new System.Drawing.Point(531, 8);
            this.textBoxFilterInstalledPackages.Name = "textBoxFilterInstalledPackages";
            this.textBoxFilterInstalledPackages.Size = new System.Drawing.Size(328, 20);
            this.textBoxFilterInstalledPackages.TabIndex = 6;
            this.textBoxFilterInstalledPackages.Text = "Filter";
            this.textBoxFilterInstalledPackages.TextChanged += new System.EventHandler(this.textBoxFilterInstalledPackages_TextChanged);
            this.textBoxFilterInstalledPackages.Enter += new System.EventHandler(this.textBoxFilterInstalledPackages_Enter);
            this.textBoxFilterInstalledPackages.Leave += new System.EventHandler(this.textBoxFilterInstalledPackages_Leave);
            // 
            // buttonInstalledPackagesRepair
            // 
            this.buttonInstalledPackagesRepair.Location = new System.Drawing.Point(87, 6);
            this.buttonInstalledPackagesRepair.Name = "buttonInstalledPackagesRepair";
            this.buttonInstalledPackagesRepair.Size = new System.Drawing.Size(75, 23);
            this.buttonInstalledPackagesRepair.TabIndex = 4;
            this.buttonInstalledPackagesRepair.Text = "Repair";
            this.buttonInstalledPackagesRepair.UseVisualStyleBackColor = true;
            this.buttonInstalledPackagesRepair.Click += new System.EventHandler(this.buttonInstalledPackagesRepair_Click);
            // 
            // buttonInstalledPackagesUninstall
            // 
            this.buttonInstalledPackagesUninstall.Location = new System.Drawing.Point(168, 6);
            this.buttonInstalledPackagesUninstall.Name = "buttonInstalledPackagesUninstall";
            this.buttonInstalledPackagesUninstall.Size = new System.Drawing.Size(75, 23);
            this.buttonInstalledPackagesUninstall.TabIndex = 3;
            this.buttonInstalledPackagesUninstall.Text = "Uninstall";
            this.buttonInstalledPackagesUninstall.UseVisualStyleBackColor = true;
            this.buttonInstalledPackagesUninstall.Click += new System.EventHandler(this.buttonInstalledPackagesUninstall_Click);
            // 
            // buttonInstalledPackagesInstall
            // 
            this.buttonInstalledPackagesInstall.Location = new System.Drawing.Point(6, 6);
            this.buttonInstalledPackagesInstall.Name = "buttonInstalledPackagesInstall";
            this.buttonInstalledPackagesInstall.Size = new System.Drawing.Size(75, 23);
            this.buttonInstalledPackagesInstall.TabIndex = 1;
            this.buttonInstalledPackagesInstall.Text = "Install";
            this.buttonInstalledPackagesInstall.UseVisualStyleBackColor = true;
            this.buttonInstalledPackagesInstall.Click += new System.EventHandler(this.buttonInstalledPackagesInstall_Click);
            // 
            // listViewSFInstalledPackages
            // 
            this.listViewSFInstalledPackages.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewSFInstalledPackages.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderIdentifier,
            this.columnName});
            this.listViewSFInstalledPackages.ContextMenuStrip = this.contextMenuInstalledPackages;
            this.listViewSFInstalledPackages.FullRowSelect = true;
            this.listViewSFInstalledPackages.HideSelection = false;
            this.listViewSFInstalledPackages.Location = new System.Drawing.Point(3, 35);
            this.listViewSFInstalledPackages.MultiSelect = false;
            this.listViewSFInstalledPackages.Name = "listViewSFInstalledPackages";
            this.listViewSFInstalledPackages.Size = new System.Drawing.Size(859, 214);
            this.listViewSFInstalledPackages.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.listViewSFInstalledPackages.TabIndex = 0;
            this.listViewSFInstalledPackages.UseCompatibleStateImageBehavior = false;
            this.listViewSFInstalledPackages.View = System.Windows.Forms.View.Details;
            // 
            // columnHeaderIdentifier
            // 
            this.columnHeaderIdentifier.Text = "Identifier";
            this.columnHeaderIdentifier.Width = 0;
            // 
            // columnName
            // 
            this.columnName.Text = "Name";
            this.columnName.Width = 780;
            // 
            // contextMenuInstalledPackages
            // 
            this.contextMenuInstalledPackages.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuopenPackageInstallFolder});
            this.contextMenuInstalledPackages.Name = "contextMenuAvailablePackages";
            this.contextMenuInstalledPackages.Size = new System.Drawing.Size(187, 26);
            // 
            // toolStripMenuopenPackageInstallFolder
            // 
            this.toolStripMenuopenPackageInstallFolder.Image = global::Remote_Manager.Properties.Resources.Folder_16x16;
            this.toolStripMenuopenPackageInstallFolder.Name = "toolStripMenuopenPackageInstallFolder";
            this.toolStripMenuopenPackageInstallFolder.Size = new System.Drawing.Size(186, 22);
            this.toolStripMenuopenPackageInstallFolder.Text = "Open Package Folder";
            this.toolStripMenuopenPackageInstallFolder.Click += new System.EventHandler(this.toolStripMenuopenPackageInstallFolder_Click);
            // 
            // tabPageSFUninstalledPackages
            // 
            this.tabPageSFUninstalledPackages.Controls.Add(this.buttonSFUninstallAgain);
            this.tabPageSFUninstalledPackages.Controls.Add(this.textBoxFilterUninstalledPackages);
            this.tabPageSFUninstalledPackages.Controls.Add(this.buttonSFInstallAgain);
            this.tabPageSFUninstalledPackages.Controls.Add(this.listViewSFUninstalledPackages);
            this.tabPageSFUninstalledPackages.ImageKey = "PackagesUninstalled_16x16.png";
            this.tabPageSFUninstalledPackages.Location = new System.Drawing.Point(4, 23);
            this.tabPageSFUninstalledPackages.Name = "tabPageSFUninstalledPackages";
            this.tabPageSFUninstalledPackages.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSFUninstalledPackages.Size = new System.Drawing.Size(865, 252);
            this.tabPageSFUninstalledPackages.TabIndex = 1;
            this.tabPageSFUninstalledPackages.Text = "Uninstalled Packages (0)";
            this.tabPageSFUninstalledPackages.UseVisualStyleBackColor = true;
            // 
            // buttonSFUninstallAgain
            // 
            this.buttonSFUninstallAgain.Location = new System.Drawing.Point(87, 6);
            this.buttonSFUninstallAgain.Name = "buttonSFUninstallAgain";
            this.buttonSFUninstallAgain.Size = new System.Drawing.Size(75, 23);
            this.buttonSFUninstallAgain.TabIndex = 6;
            this.buttonSFUninstallAgain.Text = "Uninstall";
            this.buttonSFUninstallAgain.UseVisualStyleBackColor = true;
            this.buttonSFUninstallAgain.Click += new System.EventHandler(this.buttonSFUninstallAgain_Click);
            // 
            // textBoxFilterUninstalledPackages
            // 
            this.textBoxFilterUninstalledPackages.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxFilterUninstalledPackages.ForeColor = System.Drawing.SystemColors.GrayText;
            this.textBoxFilterUninstalledPackages.Location = new System.Drawing.Point(531, 8);
            this.textBoxFilterUninstalledPackages.Name = "textBoxFilterUninstalledPackages";
            this.textBoxFilterUninstalledPackages.Size = new System.Drawing.Size(328, 20);
            this.textBoxFilterUninstalledPackages.TabIndex = 5;
            this.textBoxFilterUninstalledPackages.Text = "Filter";
            this.textBoxFilterUninstalledPackages.TextChanged += new System.EventHandler(this.textBoxFilterUninstalledPackages_TextChanged);
            this.textBoxFilterUninstalledPackages.Enter += new System.EventHandler(this.textBoxFilterUninstalledPackages_Enter);
            this.textBoxFilterUninstalledPackages.Leave += new System.EventHandler(this.textBoxFilterUninstalledPackages_Leave);
            // 
            // buttonSFInstallAgain
            // 
            this.buttonSFInstallAgain.Location = new System.Drawing.Point(6, 6);
            this.buttonSFInstallAgain.Name = "buttonSFInstallAgain";
            this.buttonSFInstallAgain.Size = new System.Drawing.Size(75, 23);
            this.buttonSFInstallAgain.TabIndex = 2;
            this.buttonSFInstallAgain.Text = "Install";
            this.buttonSFInstallAgain.UseVisualStyleBackColor = true;
            this.buttonSFInstallAgain.Click += new System.EventHandler(this.buttonSFInstallAgain_Click);
            // 
            // listViewSFUninstalledPackages
            // 
            this.listViewSFUninstalledPackages.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewSFUninstalledPackages.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader4,
            this.columnHeader5});
            this.listViewSFUninstalledPackages.ContextMenuStrip = this.contextMenuUninstalledPackages;
            this.listViewSFUninstalledPackages.FullRowSelect = true;
            this.listViewSFUninstalledPackages.HideSelection = false;
            this.listViewSFUninstalledPackages.Location = new System.Drawing.Point(3, 35);
            this.listViewSFUninstalledPackages.MultiSelect = false;
            this.listViewSFUninstalledPackages.Name = "listViewSFUninstalledPackages";
            this.listViewSFUninstalledPackages.Size = new System.Drawing.Size(856, 211);
            this.listViewSFUninstalledPackages.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.listViewSFUninstalledPackages.TabIndex = 1;
            this.listViewSFUninstalledPackages.UseCompatibleStateImageBehavior = false;
            this.listViewSFUninstalledPackages.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Identifier";
            this.columnHeader4.Width = 0;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Name";
            this.columnHeader5.Width = 780;
            // 
            // contextMenuUninstalledPackages
            // 
            this.contextMenuUninstalledPackages.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuopenPackageUninstallFolder});
            this.contextMenuUninstalledPackages.Name = "contextMenuAvailablePackages";
            this.contextMenuUninstalledPackages.Size = new System.Drawing.Size(187, 26);
            // 
            // toolStripMenuopenPackageUninstallFolder
            // 
            this.toolStripMenuopenPackageUninstallFolder.Image = global::Remote_Manager.Properties.Resources.Folder_16x16;
            this.toolStripMenuopenPackageUninstallFolder.Name = "toolStripMenuopenPackageUninstallFolder";
            this.toolStripMenuopenPackageUninstallFolder.Size = new System.Drawing.Size(186, 22);
            this.toolStripMenuopenPackageUninstallFolder.Text = "Open Package Folder";
            this.toolStripMenuopenPackageUninstallFolder.Click += new System.EventHandler(this.toolStripMenuopenPackageUninstallFolder_Click);
            // 
            // tabPageSFAvailablePackages
            // 
            this.tabPageSFAvailablePackages.Controls.Add(this.buttonUninstallAvailablePackages);
            this.tabPageSFAvailablePackages.Controls.Add(this.textBoxFilterAvailablePackages);
            this.tabPageSFAvailablePackages.Controls.Add(this.buttonSFAvaiblePackageInstall);
            this.tabPageSFAvailablePackages.Controls.Add(this.listViewSFAvailablePackages);
            this.tabPageSFAvailablePackages.ImageKey = "PackagesAvaiable_16x16.png";
            this.tabPageSFAvailablePackages.Location = new System.Drawing.Point(4, 23);
            this.tabPageSFAvailablePackages.Name = "tabPageSFAvailablePackages";
            this.tabPageSFAvailablePackages.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSFAvailablePackages.Size = new System.Drawing.Size(865, 252);
            this.tabPageSFAvailablePackages.TabIndex = 2;
            this.tabPageSFAvailablePackages.Text = "Available Packages (0)";
            this.tabPageSFAvailablePackages.UseVisualStyleBackColor = true;
            // 
            // buttonUninstallAvailablePackages
            // 
            this.buttonUninstallAvailablePackages.Location = new System.Drawing.Point(87, 6);
            this.buttonUninstallAvailablePackages.Name = "buttonUninstallAvailablePackages";
            this.buttonUninstallAvailablePackages.Size = new System.Drawing.Size(75, 23);
            this.buttonUninstallAvailablePackages.TabIndex = 5;
            this.buttonUninstallAvailablePackages.Text = "Uninstall";
            this.buttonUninstallAvailablePackages.UseVisualStyleBackColor = true;
            this.buttonUninstallAvailablePackages.Click += new System.EventHandler(this.buttonUninstallAvailablePackages_Click);
            // 
            // textBoxFilterAvailablePackages
            // 
            this.textBoxFilterAvailablePackages.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxFilterAvailablePackages.ForeColor = System.Drawing.SystemColors.GrayText;
            this.textBoxFilterAvailablePackages.Location = new System.Drawing.Point(531, 8);
            this.textBoxFilterAvailablePackages.Name = "textBoxFilterAvailablePackages";
            this.textBoxFilterAvailablePackages.Size = new System.Drawing.Size(328, 20);
            this.textBoxFilterAvailablePackages.TabIndex = 4;
            this.textBoxFilterAvailablePackages.Text = "Filter";
            this.textBoxFilterAvailablePackages.TextChanged += new System.EventHandler(this.textBoxFilterAvailablePackages_TextChanged);
            this.textBoxFilterAvailablePackages.Enter += new System.EventHandler(this.textBoxFilterAvailablePackages_Enter);
            this.textBoxFilterAvailablePackages.Leave += new System.EventHandler(this.textBoxFilterAvailablePackages_Leave);
            // 
            // buttonSFAvaiblePackageInstall
            // 
            this.buttonSFAvaiblePackageInstall.Location = new System.Drawing.Point(6, 6);
            this.buttonSFAvaiblePackageInstall.Name = "buttonSFAvaiblePackageInstall";
            this.buttonSFAvaiblePackageInstall.Size = new System.Drawing.Size(75, 23);
            this.buttonSFAvaiblePackageInstall.TabIndex = 3;
            this.buttonSFAvaiblePackageInstall.Text = "Install";
            this.buttonSFAvaiblePackageInstall.UseVisualStyleBackColor = true;
            this.buttonSFAvaiblePackageInstall.Click += new System.EventHandler(this.buttonSFAvaiblePackageInstall_Click);
            // 
            // listViewSFAvailablePackages
            // 
            this.listViewSFAvailablePackages.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewSFAvailablePackages.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderIdent,
            this.columnDisplayName});
            this.listViewSFAvailablePackages.ContextMenuStrip = this.contextMenuAvailablePackages;
            this.listViewSFAvailablePackages.FullRowSelect = true;
            this.listViewSFAvailablePackages.HideSelection = false;
            this.listViewSFAvailablePackages.Location = new System.Drawing.Point(3, 35);
            this.listViewSFAvailablePackages.MultiSelect = false;
            this.listViewSFAvailablePackages.Name = "listViewSFAvailablePackages";
            this.listViewSFAvailablePackages.ShowItemToolTips = true;
            this.listViewSFAvailablePackages.Size = new System.Drawing.Size(856, 211);
            this.listViewSFAvailablePackages.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.listViewSFAvailablePackages.TabIndex = 2;
            this.listViewSFAvailablePackages.UseCompatibleStateImageBehavior = false;
            this.listViewSFAvailablePackages.View = System.Windows.Forms.View.Details;
            // 
            // columnHeaderIdent
            // 
            this.columnHeaderIdent.Text = "Identifier";
            this.columnHeaderIdent.Width = 0;
            // 
            // columnDisplayName
            // 
            this.columnDisplayName.Text = "Name";
            this.columnDisplayName.Width = 780;
            // 
            // contextMenuAvailablePackages
            // 
            this.contextMenuAvailablePackages.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openPackageFolderToolStripMenuItem});
            this.contextMenuAvailablePackages.Name = "contextMenuAvailablePackages";
            this.contextMenuAvailablePackages.Size = new System.Drawing.Size(187, 26);
            // 
            // openPackageFolderToolStripMenuItem
            // 
            this.openPackageFolderToolStripMenuItem.Image = global::Remote_Manager.Properties.Resources.Folder_16x16;
            this.openPackageFolderToolStripMenuItem.Name = "openPackageFolderToolStripMenuItem";
            this.openPackageFolderToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.openPackageFolderToolStripMenuItem.Text = "Open Package Folder";
            this.openPackageFolderToolStripMenuItem.Click += new System.EventHandler(this.openPackageFolderToolStripMenuItem_Click);
            // 
            // tabPageServices
            // 
            this.tabPageServices.Controls.Add(this.buttonServicesRefresh);
            this.tabPageServices.Controls.Add(this.listViewServices);
            this.tabPageServices.ImageKey = "Services_16x16.png";
            this.tabPageServices.Location = new System.Drawing.Point(4, 23);
            this.tabPageServices.Name = "tabPageServices";
            this.tabPageServices.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageServices.Size = new System.Drawing.Size(886, 291);
            this.tabPageServices.TabIndex = 7;
            this.tabPageServices.Text = "Services";
            this.tabPageServices.UseVisualStyleBackColor = true;
            // 
            // buttonServicesRefresh
            // 
            this.buttonServicesRefresh.Location = new System.Drawing.Point(6, 6);
            this.buttonServicesRefresh.Name = "buttonServicesRefresh";
            this.buttonServicesRefresh.Size = new System.Drawing.Size(75, 23);
            this.buttonServicesRefresh.TabIndex = 2;
            this.buttonServicesRefresh.Text = "Refresh";
            this.buttonServicesRefresh.UseVisualStyleBackColor = true;
            this.buttonServicesRefresh.Click += new System.EventHandler(this.buttonServicesRefresh_Click);
            // 
            // listViewServices
            // 
            this.listViewServices.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewServices.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnServicesName,
            this.columnServicesDescription,
            this.columnServicesStatus,
            this.columnServicesStartType,
            this.columnServicesLogOnAs});
            this.listViewServices.FullRowSelect = true;
            this.listViewServices.HideSelection = false;
            this.listViewServices.Location = new System.Drawing.Point(6, 35);
            this.listViewServices.Name = "listViewServices";
            this.listViewServices.Size = new System.Drawing.Size(873, 250);
            this.listViewServices.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.listViewServices.TabIndex = 0;
            this.listViewServices.UseCompatibleStateImageBehavior = false;
            this.listViewServices.View = System.Windows.Forms.View.Details;
            // 
            // columnServicesName
            // 
            this.columnServicesName.Text = "Name";
            this.columnServicesName.Width = 250;
            // 
            // columnServicesDescription
            // 
            this.columnServicesDescription.Text = "Description";
            this.columnServicesDescription.Width = 180;
            // 
            // columnServicesStatus
            // 
            this.columnServicesStatus.Text = "Status";
            // 
            // columnServicesStartType
            // 
            this.columnServicesStartType.Text = "Startup Type";
            this.columnServicesStartType.Width = 73;
            // 
            // columnServicesLogOnAs
            // 
            this.columnServicesLogOnAs.Text = "Log On As";
            this.columnServicesLogOnAs.Width = 180;
            // 
            // tabPageSystemInformations
            // 
            this.tabPageSystemInformations.Controls.Add(this.buttonRefreshSystemInformations);
            this.tabPageSystemInformations.Controls.Add(this.listViewSystemInformations);
            this.tabPageSystemInformations.ImageKey = "Computer-icon 16x16.png";
            this.tabPageSystemInformations.Location = new System.Drawing.Point(4, 23);
            this.tabPageSystemInformations.Name = "tabPageSystemInformations";
            this.tabPageSystemInformations.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSystemInformations.Size = new System.Drawing.Size(886, 291);
            this.tabPageSystemInformations.TabIndex = 8;
            this.tabPageSystemInformations.Text = "System Informations";
            this.tabPageSystemInformations.UseVisualStyleBackColor = true;
            // 
            // buttonRefreshSystemInformations
            // 
            this.buttonRefreshSystemInformations.Location = new System.Drawing.Point(7, 6);
            this.buttonRefreshSystemInformations.Name = "buttonRefreshSystemInformations";
            this.buttonRefreshSystemInformations.Size = new System.Drawing.Size(75, 23);
            this.buttonRefreshSystemInformations.TabIndex = 3;
            this.buttonRefreshSystemInformations.Text = "Refresh";
            this.buttonRefreshSystemInformations.UseVisualStyleBackColor = true;
            this.buttonRefreshSystemInformations.Click += new System.EventHandler(this.buttonRefreshSystemInformations_Click);
            // 
            // listViewSystemInformations
            // 
            this.listViewSystemInformations.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewSystemInformations.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderItem,
            this.columnHeaderValue});
            this.listViewSystemInformations.FullRowSelect = true;
            this.listViewSystemInformations.HideSelection = false;
            this.listViewSystemInformations.Location = new System.Drawing.Point(7, 35);
            this.listViewSystemInformations.Name = "listViewSystemInformations";
            this.listViewSystemInformations.Size = new System.Drawing.Size(873, 250);
            this.listViewSystemInformations.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.listViewSystemInformations.TabIndex = 2;
            this.listViewSystemInformations.UseCompatibleStateImageBehavior = false;
            this.listViewSystemInformations.View = System.Windows.Forms.View.Details;
            // 
            // columnHeaderItem
            // 
            this.columnHeaderItem.Text = "Item";
            this.columnHeaderItem.Width = 180;
            // 
            // columnHeaderValue
            // 
            this.columnHeaderValue.Text = "Value";
            this.columnHeaderValue.Width = 600;
            // 
            // tabPageWSUS
            // 
            this.tabPageWSUS.Controls.Add(this.buttonWSUSRefresh);
            this.tabPageWSUS.Controls.Add(this.listViewWSUS);
            this.tabPageWSUS.ImageKey = "WSUS_16x16.png";
            this.tabPageWSUS.Location = new System.Drawing.Point(4, 23);
            this.tabPageWSUS.Name = "tabPageWSUS";
            this.tabPageWSUS.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageWSUS.Size = new System.Drawing.Size(886, 291);
            this.tabPageWSUS.TabIndex = 6;
            this.tabPageWSUS.Text = "WSUS";
            this.tabPageWSUS.UseVisualStyleBackColor = true;
            // 
            // buttonWSUSRefresh
            // 
            this.buttonWSUSRefresh.Location = new System.Drawing.Point(6, 6);
            this.buttonWSUSRefresh.Name = "buttonWSUSRefresh";
            this.buttonWSUSRefresh.Size = new System.Drawing.Size(75, 23);
            this.buttonWSUSRefresh.TabIndex = 2;
            this.buttonWSUSRefresh.Text = "Refresh";
            this.buttonWSUSRefresh.UseVisualStyleBackColor = true;
            this.buttonWSUSRefresh.Click += new System.EventHandler(this.buttonWSUSRefresh_Click);
            // 
            // listViewWSUS
            // 
            this.listViewWSUS.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewWSUS.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnTitle,
            this.columnDate,
            this.columnResultCode});
            this.listViewWSUS.FullRowSelect = true;
            this.listViewWSUS.HideSelection = false;
            this.listViewWSUS.Location = new System.Drawing.Point(6, 35);
            this.listViewWSUS.Name = "listViewWSUS";
            this.listViewWSUS.Size = new System.Drawing.Size(873, 250);
            this.listViewWSUS.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.listViewWSUS.TabIndex = 0;
            this.listViewWSUS.UseCompatibleStateImageBehavior = false;
            this.listViewWSUS.View = System.Windows.Forms.View.Details;
            // 
            // columnTitle
            // 
            this.columnTitle.Text = "Title";
            this.columnTitle.Width = 580;
            // 
            // columnDate
            // 
            this.columnDate.Text = "InstalledOn";
            this.columnDate.Width = 130;
            // 
            // columnResultCode
            // 
            this.columnResultCode.Text = "Result Code";
            this.columnResultCode.Width = 120;
            // 
            // listViewEvents
            // 
            this.listViewEvents.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewEvents.BackColor = System.Drawing.SystemColors.Menu;
            this.listViewEvents.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listViewEvents.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.listViewEvents.ContextMenuStrip = this.contextMenuStripEventLogs;
            this.listViewEvents.FullRowSelect = true;
            this.listViewEvents.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listViewEvents.HideSelection = false;
            this.listViewEvents.Location = new System.Drawing.Point(3, 3);
            this.listViewEvents.Name = "listViewEvents";
            this.listViewEvents.ShowGroups = false;
            this.listViewEvents.Size = new System.Drawing.Size(1126, 164);
            this.listViewEvents.SmallImageList = this.imageList1;
            this.listViewEvents.TabIndex = 1;
            this.listViewEvents.UseCompatibleStateImageBehavior = false;
            this.listViewEvents.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "";
            this.columnHeader1.Width = 30;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Time";
            this.columnHeader2.Width = 120;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Message";
            this.columnHeader3.Width = 1200;
            // 
            // contextMenuStripEventLogs
            // 
            this.contextMenuStripEventLogs.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.clearEventsToolStripMenuItem});
            this.contextMenuStripEventLogs.Name = "contextMenuStripEventLogs";
            this.contextMenuStripEventLogs.Size = new System.Drawing.Size(139, 26);
            // 
            // clearEventsToolStripMenuItem
            // 
            this.clearEventsToolStripMenuItem.Image = global::Remote_Manager.Properties.Resources.Cancel_16x161;
            this.clearEventsToolStripMenuItem.Name = "clearEventsToolStripMenuItem";
            this.clearEventsToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            this.clearEventsToolStripMenuItem.Text = "Clear Events";
            this.clearEventsToolStripMenuItem.Click += new System.EventHandler(this.clearEventsToolStripMenuItem_Click);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // formMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1134, 592);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip1);
            this.Enabled = false;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "formMain";
            this.Text = "Scripting Framework Remote Manager";
            this.Shown += new System.EventHandler(this.formMain_Shown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tabControlMain.ResumeLayout(false);
            this.tabPageActions.ResumeLayout(false);
            this.tabPageActions.PerformLayout();
            this.tabPageProcesses.ResumeLayout(false);
            this.tabPageSCCM.ResumeLayout(false);
            this.tabPageSCCM.PerformLayout();
            this.tabPageScriptingFramework.ResumeLayout(false);
            this.tabControlScriptingFramework.ResumeLayout(false);
            this.tabPageSFInstalledPackages.ResumeLayout(false);
            this.tabPageSFInstalledPackages.PerformLayout();
            this.contextMenuInstalledPackages.ResumeLayout(false);
            this.tabPageSFUninstalledPackages.ResumeLayout(false);
            this.tabPageSFUninstalledPackages.PerformLayout();
            this.contextMenuUninstalledPackages.ResumeLayout(false);
            this.tabPageSFAvailablePackages.ResumeLayout(false);
            this.tabPageSFAvailablePackages.PerformLayout();
            this.contextMenuAvailablePackages.ResumeLayout(false);
            this.tabPageServices.ResumeLayout(false);
            this.tabPageSystemInformations.ResumeLayout(false);
            this.tabPageWSUS.ResumeLayout(false);
            this.contextMenuStripEventLogs.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButtonAddHost;
        private System.Windows.Forms.ToolStripButton toolStripButtonDeleteHost;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.Label labelHostName;
        private System.Windows.Forms.TabControl tabControlMain;
        private System.Windows.Forms.TabPage tabPageActions;
        private System.Windows.Forms.TabPage tabPageScriptingFramework;
        private System.Windows.Forms.ToolStripButton toolStripButtonQuickConnect;
        private System.Windows.Forms.ToolStripButton toolStripButtonSettings;
        private System.Windows.Forms.ToolStripButton toolStripButtonAbout;
        private System.Windows.Forms.ToolStripButton toolStripButtonAddGroup;
        private System.Windows.Forms.ToolStripButton toolStripButtonDeleteGroup;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button buttonRunAction;
        private System.Windows.Forms.ComboBox comboBoxActions;
        private System.Windows.Forms.Label labelActions;
        private System.Windows.Forms.TabPage tabPageProcesses;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBoxComputername;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ListView listViewEvents;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.TabPage tabPageSFInstalledPackages;
        private System.Windows.Forms.TabPage tabPageSFUninstalledPackages;
        private System.Windows.Forms.TabPage tabPageSCCM;
        private System.Windows.Forms.TabPage tabPageWSUS;
        private System.Windows.Forms.TabPage tabPageServices;
        private System.Windows.Forms.ListView listViewSFInstalledPackages;
        private System.Windows.Forms.ColumnHeader columnName;
        private System.Windows.Forms.ColumnHeader columnHeaderIdentifier;
        private System.Windows.Forms.ListView listViewSFUninstalledPackages;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        public System.Windows.Forms.TabControl tabControlScriptingFramework;
        private System.Windows.Forms.TabPage tabPageSFAvailablePackages;
        public System.Windows.Forms.ListView listViewSFAvailablePackages;
        private System.Windows.Forms.ColumnHeader columnHeaderIdent;
        private System.Windows.Forms.ColumnHeader columnDisplayName;
        private System.Windows.Forms.Button buttonSFAvaiblePackageInstall;
        public System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.ToolStripButton toolStripButtonImportPackages;
        private System.Windows.Forms.Button buttonSFInstallAgain;
        private System.Windows.Forms.Button buttonInstalledPackagesInstall;
        private System.Windows.Forms.Button buttonInstalledPackagesRepair;
        private System.Windows.Forms.Button buttonInstalledPackagesUninstall;
        private System.Windows.Forms.Button buttonProcessesRefresh;
        private System.Windows.Forms.ListView listViewProcesses;
        private System.Windows.Forms.ColumnHeader columnProcessEXE;
        private System.Windows.Forms.ColumnHeader columnProcessPath;
        private System.Windows.Forms.ListView listViewServices;
        private System.Windows.Forms.ColumnHeader columnServicesName;
        private System.Windows.Forms.ColumnHeader columnServicesStatus;
        private System.Windows.Forms.ColumnHeader columnServicesDescription;
        private System.Windows.Forms.ColumnHeader columnServicesStartType;
        private System.Windows.Forms.ColumnHeader columnServicesLogOnAs;
        private System.Windows.Forms.Button buttonServicesRefresh;
        private System.Windows.Forms.Button buttonWSUSRefresh;
        private System.Windows.Forms.ListView listViewWSUS;
        private System.Windows.Forms.ColumnHeader columnTitle;
        public System.Windows.Forms.TreeView treeViewHosts;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripEventLogs;
        private System.Windows.Forms.ToolStripMenuItem clearEventsToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton toolStripButtonConnect;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.Button buttonSCCMRunAcction;
        private System.Windows.Forms.ComboBox comboBoxSCCMAction;
        private System.Windows.Forms.Label labelSCCMAction;
        private System.Windows.Forms.ColumnHeader columnDate;
        private System.Windows.Forms.ColumnHeader columnResultCode;
        private System.Windows.Forms.ColumnHeader columnProcessID;
        private System.Windows.Forms.Button buttonEndTask;
        private System.Windows.Forms.TextBox textBoxFilterAvailablePackages;
        private System.Windows.Forms.ContextMenuStrip contextMenuAvailablePackages;
        private System.Windows.Forms.ToolStripMenuItem openPackageFolderToolStripMenuItem;
        private System.Windows.Forms.TabPage tabPageSystemInformations;
        private System.Windows.Forms.Button buttonRefreshSystemInformations;
        private System.Windows.Forms.ListView listViewSystemInformations;
        private System.Windows.Forms.ColumnHeader columnHeaderItem;
        private System.Windows.Forms.ColumnHeader columnHeaderValue;
        private System.Windows.Forms.TextBox textBoxFilterInstalledPackages;
        private System.Windows.Forms.TextBox textBoxFilterUninstalledPackages;
        private System.Windows.Forms.ContextMenuStrip contextMenuInstalledPackages;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuopenPackageInstallFolder;
        private System.Windows.Forms.ContextMenuStrip contextMenuUninstalledPackages;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuopenPackageUninstallFolder;
        private System.Windows.Forms.Button buttonUninstallAvailablePackages;
        private System.Windows.Forms.Button buttonSFUninstallAgain;
    }
}
