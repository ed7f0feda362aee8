namespace GMA_LogMaster
{
    partial class frmMain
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.mainStatusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabelName = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelMS = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelPP = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelVersion = new System.Windows.Forms.ToolStripStatusLabel();
            this.mainTableLayout = new System.Windows.Forms.TableLayoutPanel();
            this.connectionListView = new System.Windows.Forms.ListView();
            this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.mainFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.connectionGroupBox = new System.Windows.Forms.GroupBox();
            this.retryIntervalLabel = new System.Windows.Forms.Label();
            this.retryIntervalInput = new System.Windows.Forms.NumericUpDown();
            this.addConnectionNameLabel = new System.Windows.Forms.Label();
            this.addConnectionIpLabel = new System.Windows.Forms.Label();
            this.removeConnectionButton = new System.Windows.Forms.Button();
            this.addConnectionNameInput = new System.Windows.Forms.TextBox();
            this.addConnectionIpInput = new System.Windows.Forms.TextBox();
            this.addConnectionButton = new System.Windows.Forms.Button();
            this.displayGroupBox = new System.Windows.Forms.GroupBox();
            this.showMinimizedInSystrayCheckBox = new System.Windows.Forms.CheckBox();
            this.startMinimizedCheckBox = new System.Windows.Forms.CheckBox();
            this.showLastMessageCheckBox = new System.Windows.Forms.CheckBox();
            this.updateRealtimeCheckBox = new System.Windows.Forms.CheckBox();
            this.outputGroupBox = new System.Windows.Forms.GroupBox();
            this.saveIndividualWithIpCheckBox = new System.Windows.Forms.CheckBox();
            this.saveIndividualWithTimestampCheckBox = new System.Windows.Forms.CheckBox();
            this.saveDebuglogCheckBox = new System.Windows.Forms.CheckBox();
            this.filenamePatternComboBox = new System.Windows.Forms.ComboBox();
            this.filenamePatternLabel = new System.Windows.Forms.Label();
            this.baseFolderChooseButton = new System.Windows.Forms.Button();
            this.saveSqliteDatabaseCheckBox = new System.Windows.Forms.CheckBox();
            this.saveErrorlogCheckBox = new System.Windows.Forms.CheckBox();
            this.saveCombinedCheckBox = new System.Windows.Forms.CheckBox();
            this.saveIndividualCheckBox = new System.Windows.Forms.CheckBox();
            this.baseFolderLabel = new System.Windows.Forms.Label();
            this.baseFolderInput = new System.Windows.Forms.TextBox();
            this.clearkeykingGroupBox = new System.Windows.Forms.GroupBox();
            this.clearkeykingResetButton = new System.Windows.Forms.Button();
            this.clearkeykingShowButton = new System.Windows.Forms.Button();
            this.statusUpdateTimer = new System.Windows.Forms.Timer(this.components);
            this.mainNotifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.mainStatusStrip.SuspendLayout();
            this.mainTableLayout.SuspendLayout();
            this.mainFlowLayoutPanel.SuspendLayout();
            this.connectionGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.retryIntervalInput)).BeginInit();
            this.displayGroupBox.SuspendLayout();
            this.outputGroupBox.SuspendLayout();
            this.clearkeykingGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainStatusStrip
            // 
            this.mainStatusStrip.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.mainStatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabelName,
            this.toolStripStatusLabelMS,
            this.toolStripStatusLabelPP,
            this.toolStripStatusLabelVersion});
            this.mainStatusStrip.Location = new System.Drawing.Point(0, 639);
            this.mainStatusStrip.Name = "mainStatusStrip";
            this.mainStatusStrip.Padding = new System.Windows.Forms.Padding(2, 0, 14, 0);
            this.mainStatusStrip.Size = new System.Drawing.Size(984, 22);
            this.mainStatusStrip.SizingGrip = false;
            this.mainStatusStrip.TabIndex = 6;
            this.mainStatusStrip.Text = "statusStrip1";
            // 
            // toolStripStatusLabelName
            // 
            this.toolStripStatusLabelName.Name = "toolStripStatusLabelName";
            this.toolStripStatusLabelName.Size = new System.Drawing.Size(233, 17);
            this.toolStripStatusLabelName.Text = "GMA2 LogMaster (c) Jordan Miller";
            // 
            // toolStripStatusLabelMS
            // 
            this.toolStripStatusLabelMS.IsLink = true;
            this.toolStripStatusLabelMS.LinkColor = System.Drawing.SystemColors.ControlDarkDark;
            this.toolStripStatusLabelMS.Name = "toolStripStatusLabelMS";
            this.toolStripStatusLabelMS.Size = new System.Drawing.Size(115, 17);
            this.toolStripStatusLabelMS.Text = "logtool-maker.example";
            this.toolStripStatusLabelMS.Click += new System.EventHandler(this.toolStripStatusLabelMS_Click);
            // 
            // toolStripStatusLabelPP
            // 
            this.toolStripStatusLabelPP.IsLink = true;
            this.toolStripStatusLabelPP.LinkColor = System.Drawing.SystemColors.ControlDarkDark;
            this.toolStripStatusLabelPP.Name = "toolStripStatusLabelPP";
            this.toolStripStatusLabelPP.Size = new System.Drawing.Size(45, 17);
            this.toolStripStatusLabelPP.Text = "privacy";
            this.toolStripStatusLabelPP.Click += new System.EventHandler(this.toolStripStatusLabelPP_Click);
            // 
            // toolStripStatusLabelVersion
            // 
            this.toolStripStatusLabelVersion.Name = "toolStripStatusLabelVersion";
            this.toolStripStatusLabelVersion.Size = new System.Drawing.Size(544, 17);
            this.toolStripStatusLabelVersion.Spring = true;
            this.toolStripStatusLabelVersion.Text = "Version 0.0.0.0";
            this.toolStripStatusLabelVersion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mainTableLayout
            // 
            this.mainTableLayout.ColumnCount = 2;
            this.mainTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.mainTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 300F));
            this.mainTableLayout.Controls.Add(this.connectionListView, 0, 0);
            this.mainTableLayout.Controls.Add(this.mainFlowLayoutPanel, 1, 0);
            this.mainTableLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainTableLayout.Location = new System.Drawing.Point(0, 0);
            this.mainTableLayout.Name = "mainTableLayout";
            this.mainTableLayout.Padding = new System.Windows.Forms.Padding(5);
            this.mainTableLayout.RowCount = 1;
            this.mainTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.mainTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 629F));
            this.mainTableLayout.Size = new System.Drawing.Size(984, 639);
            this.mainTableLayout.TabIndex = 9;
            // 
            // connectionListView
            // 
            this.connectionListView.Activation = System.Windows.Forms.ItemActivation.TwoClick;
            this.connectionListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.connectionListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.connectionListView.Font = new System.Drawing.Font("Lucida Console", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.connectionListView.HideSelection = false;
            this.connectionListView.Location = new System.Drawing.Point(8, 8);
            this.connectionListView.Name = "connectionListView";
            this.connectionListView.ShowGroups = false;
            this.connectionListView.Size = new System.Drawing.Size(668, 623);
            this.connectionListView.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.connectionListView.TabIndex = 0;
            this.connectionListView.TileSize = new System.Drawing.Size(1500, 30);
            this.connectionListView.UseCompatibleStateImageBehavior = false;
            this.connectionListView.View = System.Windows.Forms.View.Tile;
            this.connectionListView.SizeChanged += new System.EventHandler(this.connectionListView_SizeChanged);
            this.connectionListView.DoubleClick += new System.EventHandler(this.connectionListView_DoubleClick);
            // 
            // mainFlowLayoutPanel
            // 
            this.mainFlowLayoutPanel.Controls.Add(this.connectionGroupBox);
            this.mainFlowLayoutPanel.Controls.Add(this.displayGroupBox);
            this.mainFlowLayoutPanel.Controls.Add(this.outputGroupBox);
            this.mainFlowLayoutPanel.Controls.Add(this.clearkeykingGroupBox);
            this.mainFlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainFlowLayoutPanel.Location = new System.Drawing.Point(682, 8);
            this.mainFlowLayoutPanel.Name = "mainFlowLayoutPanel";
            this.mainFlowLayoutPanel.Size = new System.Drawing.Size(294, 623);
            this.mainFlowLayoutPanel.TabIndex = 1;
            // 
            // connectionGroupBox
            // 
            this.connectionGroupBox.Controls.Add(this.retryIntervalLabel);
            this.connectionGroupBox.Controls.Add(this.retryIntervalInput);
            this.connectionGroupBox.Controls.Add(this.addConnectionNameLabel);
            this.connectionGroupBox.Controls.Add(this.addConnectionIpLabel);
            this.connectionGroupBox.Controls.Add(this.removeConnectionButton);
            this.connectionGroupBox.Controls.Add(this.addConnectionNameInput);
            this.connectionGroupBox.Controls.Add(this.addConnectionIpInput);
            this.connectionGroupBox.Controls.Add(this.addConnectionButton);
            this.connectionGroupBox.Location = new System.Drawing.Point(3, 3);
            this.connectionGroupBox.Name = "connectionGroupBox";
            this.connectionGroupBox.Size = new System.Drawing.Size(291, 181);
            this.connectionGroupBox.TabIndex = 11;
            this.connectionGroupBox.TabStop = false;
            this.connectionGroupBox.Text = "Connections";
            // 
            // retryIntervalLabel
            // 
            this.retryIntervalLabel.AutoSize = true;
            this.retryIntervalLabel.Location = new System.Drawing.Point(6, 156);
            this.retryIntervalLabel.Name = "retryIntervalLabel";
            this.retryIntervalLabel.Size = new System.Drawing.Size(116, 13);
            this.retryIntervalLabel.TabIndex = 16;
            this.retryIntervalLabel.Text = "retry interval (seconds):";
            // 
            // retryIntervalInput
            // 
            this.retryIntervalInput.DataBindings.Add(new System.Windows.Forms.Binding("Value", global::GMA_LogMaster.Properties.Settings.Default, "retryInterval", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.retryIntervalInput.Location = new System.Drawing.Point(207, 154);
            this.retryIntervalInput.Maximum = new decimal(new int[] {
            120,
            0,
            0,
            0});
            this.retryIntervalInput.Name = "retryIntervalInput";
            this.retryIntervalInput.Size = new System.Drawing.Size(78, 20);
            this.retryIntervalInput.TabIndex = 5;
            this.retryIntervalInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.retryIntervalInput.Value = global::GMA_LogMaster.Properties.Settings.Default.retryInterval;
            // 
            // addConnectionNameLabel
            // 
            this.addConnectionNameLabel.AutoSize = true;
            this.addConnectionNameLabel.Location = new System.Drawing.Point(6, 48);
            this.addConnectionNameLabel.Name = "addConnectionNameLabel";
            this.addConnectionNameLabel.Size = new System.Drawing.Size(71, 13);
            this.addConnectionNameLabel.TabIndex = 14;
            this.addConnectionNameLabel.Text = "display name:";
            // 
            // addConnectionIpLabel
            // 
            this.addConnectionIpLabel.AutoSize = true;
            this.addConnectionIpLabel.Location = new System.Drawing.Point(6, 22);
            this.addConnectionIpLabel.Name = "addConnectionIpLabel";
            this.addConnectionIpLabel.Size = new System.Drawing.Size(58, 13);
            this.addConnectionIpLabel.TabIndex = 13;
            this.addConnectionIpLabel.Text = "ip address:";
            // 
            // removeConnectionButton
            // 
            this.removeConnectionButton.Location = new System.Drawing.Point(6, 124);
            this.removeConnectionButton.Name = "removeConnectionButton";
            this.removeConnectionButton.Size = new System.Drawing.Size(279, 24);
            this.removeConnectionButton.TabIndex = 4;
            this.removeConnectionButton.Text = "remove selected connection";
            this.removeConnectionButton.UseVisualStyleBackColor = true;
            this.removeConnectionButton.Click += new System.EventHandler(this.removeConnectionButton_Click);
            // 
            // addConnectionNameInput
            // 
            this.addConnectionNameInput.Location = new System.Drawing.Point(85, 45);
            this.addConnectionNameInput.Name = "addConnectionNameInput";
            this.addConnectionNameInput.Size = new System.Drawing.Size(200, 20);
            this.addConnectionNameInput.TabIndex = 2;
            this.addConnectionNameInput.Text = "grandMA2";
            // 
            // addConnectionIpInput
            // 
            this.addConnectionIpInput.Location = new System.Drawing.Point(85, 19);
            this.addConnectionIpInput.Name = "addConnectionIpInput";
            this.addConnectionIpInput.Size = new System.Drawing.Size(200, 20);
            this.addConnectionIpInput.TabIndex = 1;
            this.addConnectionIpInput.Text = "127.0.0.1";
            // 
            // addConnectionButton
            // 
            this.addConnectionButton.Location = new System.Drawing.Point(6, 71);
            this.addConnectionButton.Name = "addConnectionButton";
            this.addConnectionButton.Size = new System.Drawing.Size(279, 47);
            this.addConnectionButton.TabIndex = 3;
            this.addConnectionButton.Text = "add connection";
            this.addConnectionButton.UseVisualStyleBackColor = true;
            this.addConnectionButton.Click += new System.EventHandler(this.addConnectionButton_Click);
            // 
            // displayGroupBox
            // 
            this.displayGroupBox.Controls.Add(this.showMinimizedInSystrayCheckBox);
            this.displayGroupBox.Controls.Add(this.startMinimizedCheckBox);
            this.displayGroupBox.Controls.Add(this.showLastMessageCheckBox);
            this.displayGroupBox.Controls.Add(this.updateRealtimeCheckBox);
            this.displayGroupBox.Location = new System.Drawing.Point(3, 190);
            this.displayGroupBox.Name = "displayGroupBox";
            this.displayGroupBox.Size = new System.Drawing.Size(291, 120);
            this.displayGroupBox.TabIndex = 13;
            this.displayGroupBox.TabStop = false;
            this.displayGroupBox.Text = "Display";
            // 
            // showMinimizedInSystrayCheckBox
            // 
            this.showMinimizedInSystrayCheckBox.AutoSize = true;
            this.showMinimizedInSystrayCheckBox.Checked = global::GMA_LogMaster.Properties.Settings.Default.showMinimizedInSystray;
            this.showMinimizedInSystrayCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::GMA_LogMaster.Properties.Settings.Default, "showMinimizedInSystray", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.showMinimizedInSystrayCheckBox.Location = new System.Drawing.Point(9, 96);
            this.showMinimizedInSystrayCheckBox.Name = "showMinimizedInSystrayCheckBox";
            this.showMinimizedInSystrayCheckBox.Size = new System.Drawing.Size(199, 17);
            this.showMinimizedInSystrayCheckBox.TabIndex = 9;
            this.showMinimizedInSystrayCheckBox.Text = "minimize to systray instead of taskbar";
            this.showMinimizedInSystrayCheckBox.UseVisualStyleBackColor = true;
            // 
            // startMinimizedCheckBox
            // 
            this.startMinimizedCheckBox.AutoSize = true;
            this.startMinimizedCheckBox.Checked = global::GMA_LogMaster.Properties.Settings.Default.startMinimized;
            this.startMinimizedCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::GMA_LogMaster.Properties.Settings.Default, "startMinimized", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.startMinimizedCheckBox.Location = new System.Drawing.Point(9, 73);
            this.startMinimizedCheckBox.Name = "startMinimizedCheckBox";
            this.startMinimizedCheckBox.Size = new System.Drawing.Size(94, 17);
            this.startMinimizedCheckBox.TabIndex = 8;
            this.startMinimizedCheckBox.Text = "start minimized";
            this.startMinimizedCheckBox.UseVisualStyleBackColor = true;
            // 
            // showLastMessageCheckBox
            // 
            this.showLastMessageCheckBox.AutoSize = true;
            this.showLastMessageCheckBox.Checked = global::GMA_LogMaster.Properties.Settings.Default.showLastMessage;
            this.showLastMessageCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::GMA_LogMaster.Properties.Settings.Default, "showLastMessage", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.showLastMessageCheckBox.Location = new System.Drawing.Point(9, 42);
            this.showLastMessageCheckBox.Name = "showLastMessageCheckBox";
            this.showLastMessageCheckBox.Size = new System.Drawing.Size(214, 17);
            this.showLastMessageCheckBox.TabIndex = 7;
            this.showLastMessageCheckBox.Text = "show last message instead of timestamp";
            this.showLastMessageCheckBox.UseVisualStyleBackColor = true;
            // 
            // updateRealtimeCheckBox
            // 
            this.updateRealtimeCheckBox.AutoSize = true;
            this.updateRealtimeCheckBox.Checked = global::GMA_LogMaster.Properties.Settings.Default.updateInRealtime;
            this.updateRealtimeCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::GMA_LogMaster.Properties.Settings.Default, "updateInRealtime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.updateRealtimeCheckBox.Location = new System.Drawing.Point(9, 19);
            this.updateRealtimeCheckBox.Name = "updateRealtimeCheckBox";
            this.updateRealtimeCheckBox.Size = new System.Drawing.Size(222, 17);
            this.updateRealtimeCheckBox.TabIndex = 6;
            this.updateRealtimeCheckBox.Text = "update in realtime (uses more performace)";
            this.updateRealtimeCheckBox.UseVisualStyleBackColor = true;
            // 
            // outputGroupBox
            // 
            this.outputGroupBox.Controls.Add(this.saveIndividualWithIpCheckBox);
            this.outputGroupBox.Controls.Add(this.saveIndividualWithTimestampCheckBox);
            this.outputGroupBox.Controls.Add(this.saveDebuglogCheckBox);
            this.outputGroupBox.Controls.Add(this.filenamePatternComboBox);
            this.outputGroupBox.Controls.Add(this.filenamePatternLabel);
            this.outputGroupBox.Controls.Add(this.baseFolderChooseButton);
            this.outputGroupBox.Controls.Add(this.saveSqliteDatabaseCheckBox);
            this.outputGroupBox.Controls.Add(this.saveErrorlogCheckBox);
            this.outputGroupBox.Controls.Add(this.saveCombinedCheckBox);
            this.outputGroupBox.Controls.Add(this.saveIndividualCheckBox);
            this.outputGroupBox.Controls.Add(this.baseFolderLabel);
            this.outputGroupBox.Controls.Add(this.baseFolderInput);
            this.outputGroupBox.Location = new System.Drawing.Point(3, 316);
            this.outputGroupBox.Name = "outputGroupBox";
            this.outputGroupBox.Size = new System.Drawing.Size(291, 199);
            this.outputGroupBox.TabIndex = 12;
            this.outputGroupBox.TabStop = false;
            this.outputGroupBox.Text = "Output";
            // 
            // saveIndividualWithIpCheckBox
            // 
            this.saveIndividualWithIpCheckBox.AutoSize = true;
            this.saveIndividualWithIpCheckBox.Checked = global::GMA_LogMaster.Properties.Settings.Default.saveIndividualLogWithIp;
            this.saveIndividualWithIpCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.saveIndividualWithIpCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::GMA_LogMaster.Properties.Settings.Default, "saveIndividualLogWithIp", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.saveIndividualWithIpCheckBox.Location = new System.Drawing.Point(238, 73);
            this.saveIndividualWithIpCheckBox.Name = "saveIndividualWithIpCheckBox";
            this.saveIndividualWithIpCheckBox.Size = new System.Drawing.Size(43, 17);
            this.saveIndividualWithIpCheckBox.TabIndex = 15;
            this.saveIndividualWithIpCheckBox.Text = "+ ip";
            this.saveIndividualWithIpCheckBox.UseVisualStyleBackColor = true;
            // 
            // saveIndividualWithTimestampCheckBox
            // 
            this.saveIndividualWithTimestampCheckBox.AutoSize = true;
            this.saveIndividualWithTimestampCheckBox.Checked = global::GMA_LogMaster.Properties.Settings.Default.saveIndividualLogWithTimestamp;
            this.saveIndividualWithTimestampCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.saveIndividualWithTimestampCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::GMA_LogMaster.Properties.Settings.Default, "saveIndividualLogWithTimestamp", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.saveIndividualWithTimestampCheckBox.Location = new System.Drawing.Point(152, 73);
            this.saveIndividualWithTimestampCheckBox.Name = "saveIndividualWithTimestampCheckBox";
            this.saveIndividualWithTimestampCheckBox.Size = new System.Drawing.Size(82, 17);
            this.saveIndividualWithTimestampCheckBox.TabIndex = 14;
            this.saveIndividualWithTimestampCheckBox.Text = "+ timestamp";
            this.saveIndividualWithTimestampCheckBox.UseVisualStyleBackColor = true;
            // 
            // saveDebuglogCheckBox
            // 
            this.saveDebuglogCheckBox.AutoSize = true;
            this.saveDebuglogCheckBox.Checked = global::GMA_LogMaster.Properties.Settings.Default.saveDebugLog;
            this.saveDebuglogCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::GMA_LogMaster.Properties.Settings.Default, "saveDebugLog", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.saveDebuglogCheckBox.Location = new System.Drawing.Point(9, 173);
            this.saveDebuglogCheckBox.Name = "saveDebuglogCheckBox";
            this.saveDebuglogCheckBox.Size = new System.Drawing.Size(250, 17);
            this.saveDebuglogCheckBox.TabIndex = 19;
            this.saveDebuglogCheckBox.Text = "save debug logs to file and hide error messages";
            this.saveDebuglogCheckBox.UseVisualStyleBackColor = true;
            // 
            // filenamePatternComboBox
            // 
            this.filenamePatternComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.filenamePatternComboBox.FormattingEnabled = true;
            this.filenamePatternComboBox.Items.AddRange(new object[] {
            "date_ip_gma2log.txt",
            "date\\ip_gma2log.txt",
            "date\\ip_date_gma2log.txt",
            "date_ip_name_gma2log.txt",
            "date\\ip_name_gma2log.txt",
            "date\\ip_name_date_gma2log.txt",
            "date_name_ip_gma2log.txt",
            "date\\name_ip_gma2log.txt",
            "date\\name_ip_date_gma2log.txt",
            "ip_date_gma2log.txt",
            "ip\\date_gma2log.txt",
            "ip\\date_ip_gma2log.txt",
            "ip_name_date_gma2log.txt",
            "ip_name\\date_gma2log.txt",
            "ip_name\\date_ip_name_gma2log.txt",
            "name\\ip_date_gma2log.txt",
            "name\\date_ip_gma2log.txt",
            "name\\date_name_ip_gma2log.txt",
            "name_ip_date_gma2log.txt",
            "name_ip\\date_gma2log.txt",
            "name_ip\\date_name_ip_gma2log.txt"});
            this.filenamePatternComboBox.Location = new System.Drawing.Point(85, 46);
            this.filenamePatternComboBox.Name = "filenamePatternComboBox";
            this.filenamePatternComboBox.Size = new System.Drawing.Size(200, 21);
            this.filenamePatternComboBox.TabIndex = 12;
            this.filenamePatternComboBox.SelectedIndexChanged += new System.EventHandler(this.settingsChange_Trigger);
            // 
            // filenamePatternLabel
            // 
            this.filenamePatternLabel.AutoSize = true;
            this.filenamePatternLabel.Location = new System.Drawing.Point(6, 49);
            this.filenamePatternLabel.Name = "filenamePatternLabel";
            this.filenamePatternLabel.Size = new System.Drawing.Size(49, 13);
            this.filenamePatternLabel.TabIndex = 22;
            this.filenamePatternLabel.Text = "filename:";
            // 
            // baseFolderChooseButton
            // 
            this.baseFolderChooseButton.Location = new System.Drawing.Point(261, 19);
            this.baseFolderChooseButton.Name = "baseFolderChooseButton";
            this.baseFolderChooseButton.Size = new System.Drawing.Size(24, 20);
            this.baseFolderChooseButton.TabIndex = 11;
            this.baseFolderChooseButton.Text = "...";
            this.baseFolderChooseButton.UseVisualStyleBackColor = true;
            this.baseFolderChooseButton.Click += new System.EventHandler(this.baseFolderChooseButton_Click);
            // 
            // saveSqliteDatabaseCheckBox
            // 
            this.saveSqliteDatabaseCheckBox.AutoSize = true;
            this.saveSqliteDatabaseCheckBox.Checked = global::GMA_LogMaster.Properties.Settings.Default.saveSqliteDatabase;
            this.saveSqliteDatabaseCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::GMA_LogMaster.Properties.Settings.Default, "saveSqliteDatabase", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.saveSqliteDatabaseCheckBox.Location = new System.Drawing.Point(9, 119);
            this.saveSqliteDatabaseCheckBox.Name = "saveSqliteDatabaseCheckBox";
            this.saveSqliteDatabaseCheckBox.Size = new System.Drawing.Size(123, 17);
            this.saveSqliteDatabaseCheckBox.TabIndex = 17;
            this.saveSqliteDatabaseCheckBox.Text = "save sqlite database";
            this.saveSqliteDatabaseCheckBox.UseVisualStyleBackColor = true;
            // 
            // saveErrorlogCheckBox
            // 
            this.saveErrorlogCheckBox.AutoSize = true;
            this.saveErrorlogCheckBox.Checked = global::GMA_LogMaster.Properties.Settings.Default.saveErrorLog;
            this.saveErrorlogCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.saveErrorlogCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::GMA_LogMaster.Properties.Settings.Default, "saveErrorLog", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.saveErrorlogCheckBox.Location = new System.Drawing.Point(9, 150);
            this.saveErrorlogCheckBox.Name = "saveErrorlogCheckBox";
            this.saveErrorlogCheckBox.Size = new System.Drawing.Size(143, 17);
            this.saveErrorlogCheckBox.TabIndex = 18;
            this.saveErrorlogCheckBox.Text = "save internal errors to file";
            this.saveErrorlogCheckBox.UseVisualStyleBackColor = true;
            // 
            // saveCombinedCheckBox
            // 
            this.saveCombinedCheckBox.AutoSize = true;
            this.saveCombinedCheckBox.Checked = global::GMA_LogMaster.Properties.Settings.Default.saveCombinedLog;
            this.saveCombinedCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.saveCombinedCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::GMA_LogMaster.Properties.Settings.Default, "saveCombinedLog", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.saveCombinedCheckBox.Location = new System.Drawing.Point(9, 96);
            this.saveCombinedCheckBox.Name = "saveCombinedCheckBox";
            this.saveCombinedCheckBox.Size = new System.Drawing.Size(227, 17);
            this.saveCombinedCheckBox.TabIndex = 16;
            this.saveCombinedCheckBox.Text = "save combined file (uses more performace)";
            this.saveCombinedCheckBox.UseVisualStyleBackColor = true;
            // 
            // saveIndividualCheckBox
            // 
            this.saveIndividualCheckBox.AutoSize = true;
            this.saveIndividualCheckBox.Checked = global::GMA_LogMaster.Properties.Settings.Default.saveIndividualLog;
            this.saveIndividualCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.saveIndividualCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::GMA_LogMaster.Properties.Settings.Default, "saveIndividualLog", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.saveIndividualCheckBox.Location = new System.Drawing.Point(9, 73);
            this.saveIndividualCheckBox.Name = "saveIndividualCheckBox";
            this.saveIndividualCheckBox.Size = new System.Drawing.Size(117, 17);
            this.saveIndividualCheckBox.TabIndex = 13;
            this.saveIndividualCheckBox.Text = "save individual files";
            this.saveIndividualCheckBox.UseVisualStyleBackColor = true;
            // 
            // baseFolderLabel
            // 
            this.baseFolderLabel.AutoSize = true;
            this.baseFolderLabel.Location = new System.Drawing.Point(6, 23);
            this.baseFolderLabel.Name = "baseFolderLabel";
            this.baseFolderLabel.Size = new System.Drawing.Size(62, 13);
            this.baseFolderLabel.TabIndex = 16;
            this.baseFolderLabel.Text = "base folder:";
            // 
            // baseFolderInput
            // 
            this.baseFolderInput.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::GMA_LogMaster.Properties.Settings.Default, "baseFolder", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.baseFolderInput.Location = new System.Drawing.Point(85, 19);
            this.baseFolderInput.Name = "baseFolderInput";
            this.baseFolderInput.ReadOnly = true;
            this.baseFolderInput.Size = new System.Drawing.Size(170, 20);
            this.baseFolderInput.TabIndex = 10;
            this.baseFolderInput.Text = global::GMA_LogMaster.Properties.Settings.Default.baseFolder;
            // 
            // clearkeykingGroupBox
            // 
            this.clearkeykingGroupBox.Controls.Add(this.clearkeykingResetButton);
            this.clearkeykingGroupBox.Controls.Add(this.clearkeykingShowButton);
            this.clearkeykingGroupBox.Location = new System.Drawing.Point(3, 521);
            this.clearkeykingGroupBox.Name = "clearkeykingGroupBox";
            this.clearkeykingGroupBox.Size = new System.Drawing.Size(291, 54);
            this.clearkeykingGroupBox.TabIndex = 26;
            this.clearkeykingGroupBox.TabStop = false;
            this.clearkeykingGroupBox.Text = "Clear Key King";
            // 
            // clearkeykingResetButton
            // 
            this.clearkeykingResetButton.Location = new System.Drawing.Point(207, 19);
            this.clearkeykingResetButton.Name = "clearkeykingResetButton";
            this.clearkeykingResetButton.Size = new System.Drawing.Size(78, 29);
            this.clearkeykingResetButton.TabIndex = 21;
            this.clearkeykingResetButton.Text = "reset";
            this.clearkeykingResetButton.UseVisualStyleBackColor = true;
            this.clearkeykingResetButton.Click += new System.EventHandler(this.clearkeykingResetButton_Click);
            // 
            // clearkeykingShowButton
            // 
            this.clearkeykingShowButton.Location = new System.Drawing.Point(6, 19);
            this.clearkeykingShowButton.Name = "clearkeykingShowButton";
            this.clearkeykingShowButton.Size = new System.Drawing.Size(195, 29);
            this.clearkeykingShowButton.TabIndex = 20;
            this.clearkeykingShowButton.Text = "show stats";
            this.clearkeykingShowButton.UseVisualStyleBackColor = true;
            this.clearkeykingShowButton.Click += new System.EventHandler(this.clearkeykingShowButton_Click);
            // 
            // statusUpdateTimer
            // 
            this.statusUpdateTimer.Enabled = true;
            this.statusUpdateTimer.Interval = 500;
            this.statusUpdateTimer.Tick += new System.EventHandler(this.statusUpdateTimer_Tick);
            // 
            // mainNotifyIcon
            // 
            this.mainNotifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("mainNotifyIcon.Icon")));
            this.mainNotifyIcon.Text = "GMA LogMaster";
            this.mainNotifyIcon.Click += new System.EventHandler(this.mainNotifyIcon_Click);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 661);
            this.Controls.Add(this.mainTableLayout);
            this.Controls.Add(this.mainStatusStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MinimumSize = new System.Drawing.Size(963, 572);
            this.Name = "frmMain";
            this.Text = "GMA2 LogMaster";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.Resize += new System.EventHandler(this.frmMain_Resize);
            this.mainStatusStrip.ResumeLayout(false);
            this.mainStatusStrip.PerformLayout();
            this.mainTableLayout.ResumeLayout(false);
            this.mainFlowLayoutPanel.ResumeLayout(false);
            this.connectionGroupBox.ResumeLayout(false);
            this.connectionGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.retryIntervalInput)).EndInit();
            this.displayGroupBox.ResumeLayout(false);
            this.displayGroupBox.PerformLayout();
            this.outputGroupBox.ResumeLayout(false);
            this.outputGroupBox.PerformLayout();
            this.clearkeykingGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.StatusStrip mainStatusStrip;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelName;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelMS;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelPP;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelVersion;
        private System.Windows.Forms.TableLayoutPanel mainTableLayout;
        private System.Windows.Forms.ListView connectionListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.Timer statusUpdateTimer;
        private System.Windows.Forms.FlowLayoutPanel mainFlowLayoutPanel;
        private System.Windows.Forms.GroupBox connectionGroupBox;
        private System.Windows.Forms.Label addConnectionNameLabel;
        private System.Windows.Forms.Label addConnectionIpLabel;
        private System.Windows.Forms.Button removeConnectionButton;
        private System.Windows.Forms.TextBox addConnectionNameInput;
        private System.Windows.Forms.TextBox addConnectionIpInput;
        private System.Windows.Forms.Button addConnectionButton;
        private System.Windows.Forms.Label retryIntervalLabel;
        private System.Windows.Forms.NumericUpDown retryIntervalInput;
        private System.Windows.Forms.GroupBox outputGroupBox;
        private System.Windows.Forms.GroupBox displayGroupBox;
        private System.Windows.Forms.Label baseFolderLabel;
        private System.Windows.Forms.TextBox baseFolderInput;
        private System.Windows.Forms.CheckBox saveIndividualCheckBox;
        private System.Windows.Forms.CheckBox saveErrorlogCheckBox;
        private System.Windows.Forms.CheckBox saveCombinedCheckBox;
        private System.Windows.Forms.CheckBox saveSqliteDatabaseCheckBox;
        private System.Windows.Forms.CheckBox updateRealtimeCheckBox;
        private System.Windows.Forms.Button baseFolderChooseButton;
        private System.Windows.Forms.CheckBox showLastMessageCheckBox;
        private System.Windows.Forms.NotifyIcon mainNotifyIcon;
        private System.Windows.Forms.CheckBox showMinimizedInSystrayCheckBox;
        private System.Windows.Forms.CheckBox startMinimizedCheckBox;
        private System.Windows.Forms.ComboBox filenamePatternComboBox;
        private System.Windows.Forms.Label filenamePatternLabel;
        private System.Windows.Forms.CheckBox saveDebuglogCheckBox;
        private System.Windows.Forms.CheckBox saveIndividualWithIpCheckBox;
        private System.Windows.Forms.CheckBox saveIndividualWithTimestampCheckBox;
        private System.Windows.Forms.GroupBox clearkeykingGroupBox;
        private System.Windows.Forms.Button clearkeykingResetButton;
        private System.Windows.Forms.Button clearkeykingShowButton;

    }
}
