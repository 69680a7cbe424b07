namespace brivilor
{
    partial class FormMain
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.bsComponentList = new System.Windows.Forms.BindingSource(this.components);
            this.bsAreaDataList = new System.Windows.Forms.BindingSource(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnOpen = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnReadDevice = new System.Windows.Forms.Button();
            this.btnDeleteDeviceData = new System.Windows.Forms.Button();
            this.btnDeviceSetting = new System.Windows.Forms.Button();
            this.cmdPersonInf = new System.Windows.Forms.Button();
            this.btnCreateReport = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnBatch = new System.Windows.Forms.Button();
            this.btnAutoCalc = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnSysConfig = new System.Windows.Forms.Button();
            this.btnAbout = new System.Windows.Forms.Button();
            this.chkSelectAll = new System.Windows.Forms.CheckBox();
            this.dgvComponentList = new System.Windows.Forms.DataGridView();
            this.colSelected = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.序号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.构件编号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.构件名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.测区 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.强度 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.等级 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.百分比 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtFloor = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbWall = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbLevel = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbAngle = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbFace = new System.Windows.Forms.ComboBox();
            this.chkPump = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtType = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtNo = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtTestNo = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cmbRate1 = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cmbRate2 = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.btnCurve = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.cmbState1 = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.cmbState2 = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.cmbState3 = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.cmbState4 = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.dtpTest = new System.Windows.Forms.DateTimePicker();
            this.label17 = new System.Windows.Forms.Label();
            this.dtpConcreting = new System.Windows.Forms.DateTimePicker();
            this.label18 = new System.Windows.Forms.Label();
            this.txtCarbAverage = new System.Windows.Forms.TextBox();
            this.btnError = new System.Windows.Forms.Button();
            this.txtError = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtStrengthPresume = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtStrengthAverage = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtStrengthMin = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txtStrengthErr = new System.Windows.Forms.TextBox();
            this.dgvComponent = new System.Windows.Forms.DataGridView();
            this.col测区 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col01 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col02 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col03 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col04 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col05 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col06 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col07 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col08 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col09 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col碳化1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col碳化2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col碳化3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col碳化4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col碳化平均 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col碳化计算 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col平均回弹 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col角度修正 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col角度修正后 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col面修正 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col面修正后 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col换算强度 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col泵送修正 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col修正后强度 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col芯样强度 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtLog = new System.Windows.Forms.TextBox();
            this.txtBatchLog = new System.Windows.Forms.TextBox();
            this.menuComponentList = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.增加构件IToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.批量增加构件MToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.反推构件RToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.复制构件参数CToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.删除XToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除选中构件XToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.上移UToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.下移DToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.递增排序AToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.递减排序DToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.导入EToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.另存选中构件SToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.编辑构件名称EToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.全选AToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.选中当前强度构件ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.选中当前规范构件ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.选中当前类型构件ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuAreaData = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.回弹与碳化输入ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.回弹输入ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.增加测区ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除测区ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.bsComponentList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAreaDataList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvComponentList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvComponent)).BeginInit();
            this.menuComponentList.SuspendLayout();
            this.menuAreaData.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // bsComponentList
            // 
            this.bsComponentList.DataSource = typeof(Model.构件);
            this.bsComponentList.CurrentChanged += new System.EventHandler(this.bsComponentList_CurrentChanged);
            // 
            // timer2
            // 
            this.timer2.Interval = 500;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // btnOpen
            // 
            resources.ApplyResources(this.btnOpen, "btnOpen");
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.UseVisualStyleBackColor = true;
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // btnSave
            // 
            resources.ApplyResources(this.btnSave, "btnSave");
            this.btnSave.Name = "btnSave";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnReadDevice
            // 
            resources.ApplyResources(this.btnReadDevice, "btnReadDevice");
            this.btnReadDevice.Name = "btnReadDevice";
            this.btnReadDevice.UseVisualStyleBackColor = true;
            this.btnReadDevice.Click += new System.EventHandler(this.btnReadDevice_Click);
            // 
            // btnDeleteDeviceData
            // 
            resources.ApplyResources(this.btnDeleteDeviceData, "btnDeleteDeviceData");
            this.btnDeleteDeviceData.Name = "btnDeleteDeviceData";
            this.btnDeleteDeviceData.UseVisualStyleBackColor = true;
            this.btnDeleteDeviceData.Click += new System.EventHandler(this.btnDeleteDeviceData_Click);
            // 
            // btnDeviceSetting
            // 
            resources.ApplyResources(this.btnDeviceSetting, "btnDeviceSetting");
            this.btnDeviceSetting.Name = "btnDeviceSetting";
            this.btnDeviceSetting.UseVisualStyleBackColor = true;
            this.btnDeviceSetting.Click += new System.EventHandler(this.btnDeviceSetting_Click);
            // 
            // cmdPersonInf
            // 
            resources.ApplyResources(this.cmdPersonInf, "cmdPersonInf");
            this.cmdPersonInf.Name = "cmdPersonInf";
            this.cmdPersonInf.UseVisualStyleBackColor = true;
            this.cmdPersonInf.Click += new System.EventHandler(this.cmdPersonInf_Click);
            // 
            // btnCreateReport
            // 
            resources.ApplyResources(this.btnCreateReport, "btnCreateReport");
            this.btnCreateReport.Name = "btnCreateReport";
            this.btnCreateReport.UseVisualStyleBackColor = true;
            this.btnCreateReport.Click += new System.EventHandler(this.btnCreateReport_Click);
            // 
            // btnPrint
            // 
            resources.ApplyResources(this.btnPrint, "btnPrint");
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnBatch
            // 
            resources.ApplyResources(this.btnBatch, "btnBatch");
            this.btnBatch.Name = "btnBatch";
            this.btnBatch.UseVisualStyleBackColor = true;
            this.btnBatch.Click += new System.EventHandler(this.btnBatch_Click);
            // 
            // btnAutoCalc
            // 
            resources.ApplyResources(this.btnAutoCalc, "btnAutoCalc");
            this.btnAutoCalc.Name = "btnAutoCalc";
            this.btnAutoCalc.UseVisualStyleBackColor = true;
            this.btnAutoCalc.Click += new System.EventHandler(this.btnAutoCalc_Click);
            // 
            // btnClear
            // 
            resources.ApplyResources(this.btnClear, "btnClear");
            this.btnClear.Name = "btnClear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnSysConfig
            // 
            resources.ApplyResources(this.btnSysConfig, "btnSysConfig");
            this.btnSysConfig.Name = "btnSysConfig";
            this.btnSysConfig.UseVisualStyleBackColor = true;
            this.btnSysConfig.Click += new System.EventHandler(this.btnSysConfig_Click);
            // 
            // btnAbout
            // 
            resources.ApplyResources(this.btnAbout, "btnAbout");
            this.btnAbout.Name = "btnAbout";
            this.btnAbout.UseVisualStyleBackColor = true;
            this.btnAbout.Click += new System.EventHandler(this.btnAbout_Click);
            // 
            // chkSelectAll
            // 
            resources.ApplyResources(this.chkSelectAll, "chkSelectAll");
            this.chkSelectAll.Name = "chkSelectAll";
            this.chkSelectAll.UseVisualStyleBackColor = true;
            this.chkSelectAll.Click += new System.EventHandler(this.chkSelectAll_Click);
            // 
            // dgvComponentList
            // 
            resources.ApplyResources(this.dgvComponentList, "dgvComponentList");
            this.dgvComponentList.AllowUserToAddRows = false;
            this.dgvComponentList.AllowUserToDeleteRows = false;
            this.dgvComponentList.AutoGenerateColumns = false;
            this.dgvComponentList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvComponentList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSelected,
            this.序号,
            this.构件编号,
            this.构件名称,
            this.测区,
            this.强度,
            this.等级,
            this.百分比});
            this.dgvComponentList.ContextMenuStrip = this.menuComponentList;
            this.dgvComponentList.DataSource = this.bsComponentList;
            this.dgvComponentList.MultiSelect = false;
            this.dgvComponentList.Name = "dgvComponentList";
            this.dgvComponentList.ReadOnly = true;
            this.dgvComponentList.RowHeadersVisible = false;
            this.dgvComponentList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvComponentList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvComponentList_CellClick);
            this.dgvComponentList.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvComponentList_CellFormatting);
            this.dgvComponentList.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvComponentList_DataBindingComplete);
            this.dgvComponentList.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgvComponentList_MouseDown);
            // 
            // colSelected
            // 
            resources.ApplyResources(this.colSelected, "colSelected");
            this.colSelected.DataPropertyName = "Selected";
            this.colSelected.Name = "colSelected";
            this.colSelected.ReadOnly = true;
            // 
            // 序号
            // 
            resources.ApplyResources(this.序号, "序号");
            this.序号.DataPropertyName = "序号";
            this.序号.Name = "序号";
            this.序号.ReadOnly = true;
            // 
            // 构件编号
            // 
            resources.ApplyResources(this.构件编号, "构件编号");
            this.构件编号.DataPropertyName = "构件编号";
            this.构件编号.Name = "构件编号";
            this.构件编号.ReadOnly = true;
            // 
            // 构件名称
            // 
            resources.ApplyResources(this.构件名称, "构件名称");
            this.构件名称.DataPropertyName = "构件名称";
            this.构件名称.Name = "构件名称";
            this.构件名称.ReadOnly = true;
            // 
            // 测区
            // 
            resources.ApplyResources(this.测区, "测区");
            this.测区.DataPropertyName = "测区";
            this.测区.Name = "测区";
            this.测区.ReadOnly = true;
            // 
            // 强度
            // 
            resources.ApplyResources(this.强度, "强度");
            this.强度.DataPropertyName = "构件推定强度";
            this.强度.Name = "强度";
            this.强度.ReadOnly = true;
            // 
            // 等级
            // 
            resources.ApplyResources(this.等级, "等级");
            this.等级.DataPropertyName = "设计等级";
            this.等级.Name = "等级";
            this.等级.ReadOnly = true;
            // 
            // 百分比
            // 
            resources.ApplyResources(this.百分比, "百分比");
            this.百分比.DataPropertyName = "百分比";
            this.百分比.Name = "百分比";
            this.百分比.ReadOnly = true;
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtFloor);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.cmbWall);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.cmbLevel);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.cmbAngle);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.cmbFace);
            this.groupBox1.Controls.Add(this.chkPump);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.txtType);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.txtNo);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.txtTestNo);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.cmbRate1);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.cmbRate2);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.btnCurve);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.cmbState1);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.cmbState2);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.cmbState3);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.cmbState4);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.dtpTest);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.dtpConcreting);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.txtCarbAverage);
            this.groupBox1.Controls.Add(this.btnError);
            this.groupBox1.Controls.Add(this.txtError);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.txtStrengthPresume);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.txtStrengthAverage);
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Controls.Add(this.txtStrengthMin);
            this.groupBox1.Controls.Add(this.label22);
            this.groupBox1.Controls.Add(this.txtStrengthErr);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // txtFloor
            // 
            resources.ApplyResources(this.txtFloor, "txtFloor");
            this.txtFloor.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsComponentList, "楼层", true));
            this.txtFloor.Name = "txtFloor";
            this.txtFloor.Enter += new System.EventHandler(this.txtFloor_Enter);
            this.txtFloor.Leave += new System.EventHandler(this.txtFloor_Leave);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // cmbWall
            // 
            resources.ApplyResources(this.cmbWall, "cmbWall");
            this.cmbWall.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsComponentList, "构件类型", true));
            this.cmbWall.FormattingEnabled = true;
            this.cmbWall.Items.AddRange(new object[] {
            resources.GetString("cmbWall.Items"),
            resources.GetString("cmbWall.Items1"),
            resources.GetString("cmbWall.Items2"),
            resources.GetString("cmbWall.Items3")});
            this.cmbWall.Name = "cmbWall";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // cmbLevel
            // 
            resources.ApplyResources(this.cmbLevel, "cmbLevel");
            this.cmbLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLevel.FormattingEnabled = true;
            this.cmbLevel.Items.AddRange(new object[] {
            resources.GetString("cmbLevel.Items"),
            resources.GetString("cmbLevel.Items1"),
            resources.GetString("cmbLevel.Items2"),
            resources.GetString("cmbLevel.Items3"),
            resources.GetString("cmbLevel.Items4"),
            resources.GetString("cmbLevel.Items5"),
            resources.GetString("cmbLevel.Items6"),
            resources.GetString("cmbLevel.Items7"),
            resources.GetString("cmbLevel.Items8"),
            resources.GetString("cmbLevel.Items9"),
            resources.GetString("cmbLevel.Items10")});
            this.cmbLevel.Name = "cmbLevel";
            this.cmbLevel.SelectedIndexChanged += new System.EventHandler(this.cmbLevel_SelectedIndexChanged);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // cmbAngle
            // 
            resources.ApplyResources(this.cmbAngle, "cmbAngle");
            this.cmbAngle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAngle.FormattingEnabled = true;
            this.cmbAngle.Items.AddRange(new object[] {
            resources.GetString("cmbAngle.Items"),
            resources.GetString("cmbAngle.Items1"),
            resources.GetString("cmbAngle.Items2"),
            resources.GetString("cmbAngle.Items3"),
            resources.GetString("cmbAngle.Items4"),
            resources.GetString("cmbAngle.Items5"),
            resources.GetString("cmbAngle.Items6"),
            resources.GetString("cmbAngle.Items7"),
            resources.GetString("cmbAngle.Items8")});
            this.cmbAngle.Name = "cmbAngle";
            this.cmbAngle.SelectedIndexChanged += new System.EventHandler(this.cmbAngle_SelectedIndexChanged);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // cmbFace
            // 
            resources.ApplyResources(this.cmbFace, "cmbFace");
            this.cmbFace.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFace.FormattingEnabled = true;
            this.cmbFace.Items.AddRange(new object[] {
            resources.GetString("cmbFace.Items"),
            resources.GetString("cmbFace.Items1"),
            resources.GetString("cmbFace.Items2")});
            this.cmbFace.Name = "cmbFace";
            this.cmbFace.SelectedIndexChanged += new System.EventHandler(this.cmbFace_SelectedIndexChanged);
            // 
            // chkPump
            // 
            resources.ApplyResources(this.chkPump, "chkPump");
            this.chkPump.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsComponentList, "泵送", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkPump.Enabled = false;
            this.chkPump.Name = "chkPump";
            this.chkPump.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // txtType
            // 
            resources.ApplyResources(this.txtType, "txtType");
            this.txtType.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsComponentList, "仪器型号", true));
            this.txtType.Name = "txtType";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // txtNo
            // 
            resources.ApplyResources(this.txtNo, "txtNo");
            this.txtNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsComponentList, "仪器编号", true));
            this.txtNo.Name = "txtNo";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // txtTestNo
            // 
            resources.ApplyResources(this.txtTestNo, "txtTestNo");
            this.txtTestNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsComponentList, "仪器检定号", true));
            this.txtTestNo.Name = "txtTestNo";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // cmbRate1
            // 
            resources.ApplyResources(this.cmbRate1, "cmbRate1");
            this.cmbRate1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsComponentList, "率定值前", true));
            this.cmbRate1.FormattingEnabled = true;
            this.cmbRate1.Name = "cmbRate1";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // cmbRate2
            // 
            resources.ApplyResources(this.cmbRate2, "cmbRate2");
            this.cmbRate2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsComponentList, "率定值后", true));
            this.cmbRate2.FormattingEnabled = true;
            this.cmbRate2.Name = "cmbRate2";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // btnCurve
            // 
            resources.ApplyResources(this.btnCurve, "btnCurve");
            this.btnCurve.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsComponentList, "规程曲线类型", true));
            this.btnCurve.Name = "btnCurve";
            this.btnCurve.UseVisualStyleBackColor = true;
            this.btnCurve.Click += new System.EventHandler(this.btnCurve_Click);
            this.btnCurve.TextChanged += new System.EventHandler(this.btnCurve_TextChanged);
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // cmbState1
            // 
            resources.ApplyResources(this.cmbState1, "cmbState1");
            this.cmbState1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsComponentList, "测试面状况布置", true));
            this.cmbState1.FormattingEnabled = true;
            this.cmbState1.Items.AddRange(new object[] {
            resources.GetString("cmbState1.Items"),
            resources.GetString("cmbState1.Items1"),
            resources.GetString("cmbState1.Items2")});
            this.cmbState1.Name = "cmbState1";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // cmbState2
            // 
            resources.ApplyResources(this.cmbState2, "cmbState2");
            this.cmbState2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsComponentList, "测试面状况材料", true));
            this.cmbState2.FormattingEnabled = true;
            this.cmbState2.Items.AddRange(new object[] {
            resources.GetString("cmbState2.Items"),
            resources.GetString("cmbState2.Items1")});
            this.cmbState2.Name = "cmbState2";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // cmbState3
            // 
            resources.ApplyResources(this.cmbState3, "cmbState3");
            this.cmbState3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsComponentList, "干燥潮湿", true));
            this.cmbState3.FormattingEnabled = true;
            this.cmbState3.Items.AddRange(new object[] {
            resources.GetString("cmbState3.Items"),
            resources.GetString("cmbState3.Items1")});
            this.cmbState3.Name = "cmbState3";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // cmbState4
            // 
            resources.ApplyResources(this.cmbState4, "cmbState4");
            this.cmbState4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsComponentList, "光洁粗糙", true));
            this.cmbState4.FormattingEnabled = true;
            this.cmbState4.Items.AddRange(new object[] {
            resources.GetString("cmbState4.Items"),
            resources.GetString("cmbState4.Items1")});
            this.cmbState4.Name = "cmbState4";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // dtpTest
            // 
            resources.ApplyResources(this.dtpTest, "dtpTest");
            this.dtpTest.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpTest.Name = "dtpTest";
            this.dtpTest.ShowCheckBox = true;
            this.dtpTest.ValueChanged += new System.EventHandler(this.dtpTest_ValueChanged);
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // dtpConcreting
            // 
            resources.ApplyResources(this.dtpConcreting, "dtpConcreting");
            this.dtpConcreting.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpConcreting.Name = "dtpConcreting";
            this.dtpConcreting.ShowCheckBox = true;
            this.dtpConcreting.ValueChanged += new System.EventHandler(this.dtpConcreting_ValueChanged);
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // txtCarbAverage
            // 
            resources.ApplyResources(this.txtCarbAverage, "txtCarbAverage");
            this.txtCarbAverage.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsComponentList, "碳化平均值", true));
            this.txtCarbAverage.Name = "txtCarbAverage";
            // 
            // btnError
            // 
            resources.ApplyResources(this.btnError, "btnError");
            this.btnError.Name = "btnError";
            this.btnError.UseVisualStyleBackColor = true;
            this.btnError.Click += new System.EventHandler(this.btnError_Click);
            // 
            // txtError
            // 
            resources.ApplyResources(this.txtError, "txtError");
            this.txtError.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsComponentList, "芯样修正量", true));
            this.txtError.Name = "txtError";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // txtStrengthPresume
            // 
            resources.ApplyResources(this.txtStrengthPresume, "txtStrengthPresume");
            this.txtStrengthPresume.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsComponentList, "构件推定强度", true));
            this.txtStrengthPresume.Name = "txtStrengthPresume";
            this.txtStrengthPresume.ReadOnly = true;
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // txtStrengthAverage
            // 
            resources.ApplyResources(this.txtStrengthAverage, "txtStrengthAverage");
            this.txtStrengthAverage.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsComponentList, "强度平均值", true));
            this.txtStrengthAverage.Name = "txtStrengthAverage";
            this.txtStrengthAverage.ReadOnly = true;
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // txtStrengthMin
            // 
            resources.ApplyResources(this.txtStrengthMin, "txtStrengthMin");
            this.txtStrengthMin.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsComponentList, "强度最小值", true));
            this.txtStrengthMin.Name = "txtStrengthMin";
            this.txtStrengthMin.ReadOnly = true;
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // txtStrengthErr
            // 
            resources.ApplyResources(this.txtStrengthErr, "txtStrengthErr");
            this.txtStrengthErr.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsComponentList, "强度标准差", true));
            this.txtStrengthErr.Name = "txtStrengthErr";
            this.txtStrengthErr.ReadOnly = true;
            // 
            // dgvComponent
            // 
            resources.ApplyResources(this.dgvComponent, "dgvComponent");
            this.dgvComponent.AllowUserToAddRows = false;
            this.dgvComponent.AllowUserToDeleteRows = false;
            this.dgvComponent.AutoGenerateColumns = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvComponent.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvComponent.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvComponent.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col测区,
            this.col01,
            this.col02,
            this.col03,
            this.col04,
            this.col05,
            this.col06,
            this.col07,
            this.col08,
            this.col09,
            this.col10,
            this.col11,
            this.col12,
            this.col13,
            this.col14,
            this.col15,
            this.col16,
            this.col碳化1,
            this.col碳化2,
            this.col碳化3,
            this.col碳化4,
            this.col碳化平均,
            this.col碳化计算,
            this.col平均回弹,
            this.col角度修正,
            this.col角度修正后,
            this.col面修正,
            this.col面修正后,
            this.col换算强度,
            this.col泵送修正,
            this.col修正后强度,
            this.col芯样强度});
            this.dgvComponent.ContextMenuStrip = this.menuAreaData;
            this.dgvComponent.DataSource = this.bsAreaDataList;
            this.dgvComponent.Name = "dgvComponent";
            this.dgvComponent.RowHeadersVisible = false;
            this.dgvComponent.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvComponent.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvComponent_CellEndEdit);
            this.dgvComponent.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvComponent_DataBindingComplete);
            this.dgvComponent.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvComponent_EditingControlShowing);
            this.dgvComponent.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvComponent_KeyDown);
            this.dgvComponent.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgvComponent_MouseDown);
            // 
            // col测区
            // 
            this.col测区.DataPropertyName = "AreaName";
            resources.ApplyResources(this.col测区, "col测区");
            this.col测区.Name = "col测区";
            this.col测区.ReadOnly = true;
            this.col测区.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col01
            // 
            this.col01.DataPropertyName = "Area01";
            resources.ApplyResources(this.col01, "col01");
            this.col01.Name = "col01";
            this.col01.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col02
            // 
            this.col02.DataPropertyName = "Area02";
            resources.ApplyResources(this.col02, "col02");
            this.col02.Name = "col02";
            this.col02.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col03
            // 
            this.col03.DataPropertyName = "Area03";
            resources.ApplyResources(this.col03, "col03");
            this.col03.Name = "col03";
            this.col03.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col04
            // 
            this.col04.DataPropertyName = "Area04";
            resources.ApplyResources(this.col04, "col04");
            this.col04.Name = "col04";
            this.col04.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col05
            // 
            this.col05.DataPropertyName = "Area05";
            resources.ApplyResources(this.col05, "col05");
            this.col05.Name = "col05";
            this.col05.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col06
            // 
            this.col06.DataPropertyName = "Area06";
            resources.ApplyResources(this.col06, "col06");
            this.col06.Name = "col06";
            this.col06.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col07
            // 
            this.col07.DataPropertyName = "Area07";
            resources.ApplyResources(this.col07, "col07");
            this.col07.Name = "col07";
            this.col07.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col08
            // 
            this.col08.DataPropertyName = "Area08";
            resources.ApplyResources(this.col08, "col08");
            this.col08.Name = "col08";
            this.col08.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col09
            // 
            this.col09.DataPropertyName = "Area09";
            resources.ApplyResources(this.col09, "col09");
            this.col09.Name = "col09";
            this.col09.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col10
            // 
            this.col10.DataPropertyName = "Area10";
            resources.ApplyResources(this.col10, "col10");
            this.col10.Name = "col10";
            this.col10.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col11
            // 
            this.col11.DataPropertyName = "Area11";
            resources.ApplyResources(this.col11, "col11");
            this.col11.Name = "col11";
            this.col11.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col12
            // 
            this.col12.DataPropertyName = "Area12";
            resources.ApplyResources(this.col12, "col12");
            this.col12.Name = "col12";
            this.col12.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col13
            // 
            this.col13.DataPropertyName = "Area13";
            resources.ApplyResources(this.col13, "col13");
            this.col13.Name = "col13";
            this.col13.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col14
            // 
            this.col14.DataPropertyName = "Area14";
            resources.ApplyResources(this.col14, "col14");
            this.col14.Name = "col14";
            this.col14.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col15
            // 
            this.col15.DataPropertyName = "Area15";
            resources.ApplyResources(this.col15, "col15");
            this.col15.Name = "col15";
            this.col15.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col16
            // 
            this.col16.DataPropertyName = "Area16";
            resources.ApplyResources(this.col16, "col16");
            this.col16.Name = "col16";
            this.col16.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col碳化1
            // 
            this.col碳化1.DataPropertyName = "C1";
            resources.ApplyResources(this.col碳化1, "col碳化1");
            this.col碳化1.Name = "col碳化1";
            this.col碳化1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col碳化2
            // 
            this.col碳化2.DataPropertyName = "C2";
            resources.ApplyResources(this.col碳化2, "col碳化2");
            this.col碳化2.Name = "col碳化2";
            this.col碳化2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col碳化3
            // 
            this.col碳化3.DataPropertyName = "C3";
            resources.ApplyResources(this.col碳化3, "col碳化3");
            this.col碳化3.Name = "col碳化3";
            this.col碳化3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col碳化4
            // 
            this.col碳化4.DataPropertyName = "C4";
            resources.ApplyResources(this.col碳化4, "col碳化4");
            this.col碳化4.Name = "col碳化4";
            this.col碳化4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col碳化4.Visible = false;
            // 
            // col碳化平均
            // 
            this.col碳化平均.DataPropertyName = "CAverage";
            resources.ApplyResources(this.col碳化平均, "col碳化平均");
            this.col碳化平均.Name = "col碳化平均";
            this.col碳化平均.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col碳化计算
            // 
            this.col碳化计算.DataPropertyName = "CCompute";
            resources.ApplyResources(this.col碳化计算, "col碳化计算");
            this.col碳化计算.Name = "col碳化计算";
            this.col碳化计算.ReadOnly = true;
            this.col碳化计算.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col平均回弹
            // 
            this.col平均回弹.DataPropertyName = "平均回弹";
            resources.ApplyResources(this.col平均回弹, "col平均回弹");
            this.col平均回弹.Name = "col平均回弹";
            this.col平均回弹.ReadOnly = true;
            this.col平均回弹.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col角度修正
            // 
            this.col角度修正.DataPropertyName = "角度修正";
            resources.ApplyResources(this.col角度修正, "col角度修正");
            this.col角度修正.Name = "col角度修正";
            this.col角度修正.ReadOnly = true;
            this.col角度修正.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col角度修正后
            // 
            this.col角度修正后.DataPropertyName = "角度修正后";
            resources.ApplyResources(this.col角度修正后, "col角度修正后");
            this.col角度修正后.Name = "col角度修正后";
            this.col角度修正后.ReadOnly = true;
            this.col角度修正后.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col面修正
            // 
            this.col面修正.DataPropertyName = "面修正";
            resources.ApplyResources(this.col面修正, "col面修正");
            this.col面修正.Name = "col面修正";
            this.col面修正.ReadOnly = true;
            this.col面修正.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col面修正后
            // 
            this.col面修正后.DataPropertyName = "面修正后";
            resources.ApplyResources(this.col面修正后, "col面修正后");
            this.col面修正后.Name = "col面修正后";
            this.col面修正后.ReadOnly = true;
            this.col面修正后.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col换算强度
            // 
            this.col换算强度.DataPropertyName = "换算强度";
            resources.ApplyResources(this.col换算强度, "col换算强度");
            this.col换算强度.Name = "col换算强度";
            this.col换算强度.ReadOnly = true;
            this.col换算强度.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col泵送修正
            // 
            this.col泵送修正.DataPropertyName = "泵送修正";
            resources.ApplyResources(this.col泵送修正, "col泵送修正");
            this.col泵送修正.Name = "col泵送修正";
            this.col泵送修正.ReadOnly = true;
            this.col泵送修正.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col修正后强度
            // 
            this.col修正后强度.DataPropertyName = "修正后强度";
            resources.ApplyResources(this.col修正后强度, "col修正后强度");
            this.col修正后强度.Name = "col修正后强度";
            this.col修正后强度.ReadOnly = true;
            this.col修正后强度.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col芯样强度
            // 
            this.col芯样强度.DataPropertyName = "芯样强度";
            resources.ApplyResources(this.col芯样强度, "col芯样强度");
            this.col芯样强度.Name = "col芯样强度";
            this.col芯样强度.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // txtLog
            // 
            resources.ApplyResources(this.txtLog, "txtLog");
            this.txtLog.Name = "txtLog";
            this.txtLog.ReadOnly = true;
            // 
            // txtBatchLog
            // 
            resources.ApplyResources(this.txtBatchLog, "txtBatchLog");
            this.txtBatchLog.Name = "txtBatchLog";
            this.txtBatchLog.ReadOnly = true;
            // 
            // menuComponentList
            // 
            this.menuComponentList.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.增加构件IToolStripMenuItem,
            this.批量增加构件MToolStripMenuItem,
            this.反推构件RToolStripMenuItem,
            this.复制构件参数CToolStripMenuItem,
            this.toolStripSeparator1,
            this.删除XToolStripMenuItem,
            this.删除选中构件XToolStripMenuItem,
            this.toolStripSeparator2,
            this.上移UToolStripMenuItem,
            this.下移DToolStripMenuItem,
            this.递增排序AToolStripMenuItem,
            this.递减排序DToolStripMenuItem,
            this.toolStripSeparator3,
            this.导入EToolStripMenuItem,
            this.另存选中构件SToolStripMenuItem,
            this.编辑构件名称EToolStripMenuItem,
            this.toolStripSeparator4,
            this.全选AToolStripMenuItem,
            this.选中当前强度构件ToolStripMenuItem,
            this.选中当前规范构件ToolStripMenuItem,
            this.选中当前类型构件ToolStripMenuItem});
            this.menuComponentList.Name = "menuComponentList";
            resources.ApplyResources(this.menuComponentList, "menuComponentList");
            this.menuComponentList.Opening += new System.ComponentModel.CancelEventHandler(this.menuComponentList_Opening);
            // 
            // 增加构件IToolStripMenuItem
            // 
            this.增加构件IToolStripMenuItem.Name = "增加构件IToolStripMenuItem";
            resources.ApplyResources(this.增加构件IToolStripMenuItem, "增加构件IToolStripMenuItem");
            this.增加构件IToolStripMenuItem.Click += new System.EventHandler(this.增加构件IToolStripMenuItem_Click);
            // 
            // 批量增加构件MToolStripMenuItem
            // 
            this.批量增加构件MToolStripMenuItem.Name = "批量增加构件MToolStripMenuItem";
            resources.ApplyResources(this.批量增加构件MToolStripMenuItem, "批量增加构件MToolStripMenuItem");
            this.批量增加构件MToolStripMenuItem.Click += new System.EventHandler(this.批量增加构件MToolStripMenuItem_Click);
            // 
            // 反推构件RToolStripMenuItem
            // 
            this.反推构件RToolStripMenuItem.Name = "反推构件RToolStripMenuItem";
            resources.ApplyResources(this.反推构件RToolStripMenuItem, "反推构件RToolStripMenuItem");
            this.反推构件RToolStripMenuItem.Click += new System.EventHandler(this.反推构件RToolStripMenuItem_Click);
            // 
            // 复制构件参数CToolStripMenuItem
            // 
            this.复制构件参数CToolStripMenuItem.Name = "复制构件参数CToolStripMenuItem";
            resources.ApplyResources(this.复制构件参数CToolStripMenuItem, "复制构件参数CToolStripMenuItem");
            this.复制构件参数CToolStripMenuItem.Click += new System.EventHandler(this.复制构件参数CToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // 删除XToolStripMenuItem
            // 
            this.删除XToolStripMenuItem.Name = "删除XToolStripMenuItem";
            resources.ApplyResources(this.删除XToolStripMenuItem, "删除XToolStripMenuItem");
            this.删除XToolStripMenuItem.Click += new System.EventHandler(this.删除XToolStripMenuItem_Click);
            // 
            // 删除选中构件XToolStripMenuItem
            // 
            this.删除选中构件XToolStripMenuItem.Name = "删除选中构件XToolStripMenuItem";
            resources.ApplyResources(this.删除选中构件XToolStripMenuItem, "删除选中构件XToolStripMenuItem");
            this.删除选中构件XToolStripMenuItem.Click += new System.EventHandler(this.删除选中构件XToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // 上移UToolStripMenuItem
            // 
            this.上移UToolStripMenuItem.Name = "上移UToolStripMenuItem";
            resources.ApplyResources(this.上移UToolStripMenuItem, "上移UToolStripMenuItem");
            this.上移UToolStripMenuItem.Click += new System.EventHandler(this.上移UToolStripMenuItem_Click);
            // 
            // 下移DToolStripMenuItem
            // 
            this.下移DToolStripMenuItem.Name = "下移DToolStripMenuItem";
            resources.ApplyResources(this.下移DToolStripMenuItem, "下移DToolStripMenuItem");
            this.下移DToolStripMenuItem.Click += new System.EventHandler(this.下移DToolStripMenuItem_Click);
            // 
            // 递增排序AToolStripMenuItem
            // 
            this.递增排序AToolStripMenuItem.Name = "递增排序AToolStripMenuItem";
            resources.ApplyResources(this.递增排序AToolStripMenuItem, "递增排序AToolStripMenuItem");
            this.递增排序AToolStripMenuItem.Click += new System.EventHandler(this.递增排序AToolStripMenuItem_Click);
            // 
            // 递减排序DToolStripMenuItem
            // 
            this.递减排序DToolStripMenuItem.Name = "递减排序DToolStripMenuItem";
            resources.ApplyResources(this.递减排序DToolStripMenuItem, "递减排序DToolStripMenuItem");
            this.递减排序DToolStripMenuItem.Click += new System.EventHandler(this.递减排序DToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // 导入EToolStripMenuItem
            // 
            this.导入EToolStripMenuItem.Name = "导入EToolStripMenuItem";
            resources.ApplyResources(this.导入EToolStripMenuItem, "导入EToolStripMenuItem");
            this.导入EToolStripMenuItem.Click += new System.EventHandler(this.导入EToolStripMenuItem_Click);
            // 
            // 另存选中构件SToolStripMenuItem
            // 
            this.另存选中构件SToolStripMenuItem.Name = "另存选中构件SToolStripMenuItem";
            resources.ApplyResources(this.另存选中构件SToolStripMenuItem, "另存选中构件SToolStripMenuItem");
            this.另存选中构件SToolStripMenuItem.Click += new System.EventHandler(this.另存选中构件SToolStripMenuItem_Click);
            // 
            // 编辑构件名称EToolStripMenuItem
            // 
            this.编辑构件名称EToolStripMenuItem.Name = "编辑构件名称EToolStripMenuItem";
            resources.ApplyResources(this.编辑构件名称EToolStripMenuItem, "编辑构件名称EToolStripMenuItem");
            this.编辑构件名称EToolStripMenuItem.Click += new System.EventHandler(this.编辑构件名称EToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            // 
            // 全选AToolStripMenuItem
            // 
            this.全选AToolStripMenuItem.Name = "全选AToolStripMenuItem";
            resources.ApplyResources(this.全选AToolStripMenuItem, "全选AToolStripMenuItem");
            this.全选AToolStripMenuItem.Click += new System.EventHandler(this.全选AToolStripMenuItem_Click);
            // 
            // 选中当前强度构件ToolStripMenuItem
            // 
            this.选中当前强度构件ToolStripMenuItem.Name = "选中当前强度构件ToolStripMenuItem";
            resources.ApplyResources(this.选中当前强度构件ToolStripMenuItem, "选中当前强度构件ToolStripMenuItem");
            this.选中当前强度构件ToolStripMenuItem.Click += new System.EventHandler(this.选中当前强度构件ToolStripMenuItem_Click);
            // 
            // 选中当前规范构件ToolStripMenuItem
            // 
            this.选中当前规范构件ToolStripMenuItem.Name = "选中当前规范构件ToolStripMenuItem";
            resources.ApplyResources(this.选中当前规范构件ToolStripMenuItem, "选中当前规范构件ToolStripMenuItem");
            this.选中当前规范构件ToolStripMenuItem.Click += new System.EventHandler(this.选中当前规范构件ToolStripMenuItem_Click);
            // 
            // 选中当前类型构件ToolStripMenuItem
            // 
            this.选中当前类型构件ToolStripMenuItem.Name = "选中当前类型构件ToolStripMenuItem";
            resources.ApplyResources(this.选中当前类型构件ToolStripMenuItem, "选中当前类型构件ToolStripMenuItem");
            this.选中当前类型构件ToolStripMenuItem.Click += new System.EventHandler(this.选中当前类型构件ToolStripMenuItem_Click);
            // 
            // menuAreaData
            // 
            this.menuAreaData.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.回弹与碳化输入ToolStripMenuItem,
            this.回弹输入ToolStripMenuItem,
            this.增加测区ToolStripMenuItem,
            this.删除测区ToolStripMenuItem});
            this.menuAreaData.Name = "menuAreaData";
            resources.ApplyResources(this.menuAreaData, "menuAreaData");
            this.menuAreaData.Opening += new System.ComponentModel.CancelEventHandler(this.menuAreaData_Opening);
            // 
            // 回弹与碳化输入ToolStripMenuItem
            // 
            this.回弹与碳化输入ToolStripMenuItem.Name = "回弹与碳化输入ToolStripMenuItem";
            resources.ApplyResources(this.回弹与碳化输入ToolStripMenuItem, "回弹与碳化输入ToolStripMenuItem");
            this.回弹与碳化输入ToolStripMenuItem.Click += new System.EventHandler(this.回弹与碳化输入ToolStripMenuItem_Click);
            // 
            // 回弹输入ToolStripMenuItem
            // 
            this.回弹输入ToolStripMenuItem.Name = "回弹输入ToolStripMenuItem";
            resources.ApplyResources(this.回弹输入ToolStripMenuItem, "回弹输入ToolStripMenuItem");
            this.回弹输入ToolStripMenuItem.Click += new System.EventHandler(this.回弹输入ToolStripMenuItem_Click);
            // 
            // 增加测区ToolStripMenuItem
            // 
            this.增加测区ToolStripMenuItem.Name = "增加测区ToolStripMenuItem";
            resources.ApplyResources(this.增加测区ToolStripMenuItem, "增加测区ToolStripMenuItem");
            this.增加测区ToolStripMenuItem.Click += new System.EventHandler(this.增加测区ToolStripMenuItem_Click);
            // 
            // 删除测区ToolStripMenuItem
            // 
            this.删除测区ToolStripMenuItem.Name = "删除测区ToolStripMenuItem";
            resources.ApplyResources(this.删除测区ToolStripMenuItem, "删除测区ToolStripMenuItem");
            this.删除测区ToolStripMenuItem.Click += new System.EventHandler(this.删除测区ToolStripMenuItem_Click);
            // 
            // FormMain
            // 
            resources.ApplyResources(this, "$this");
            this.AllowDrop = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtBatchLog);
            this.Controls.Add(this.txtLog);
            this.Controls.Add(this.dgvComponent);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.dgvComponentList);
            this.Controls.Add(this.chkSelectAll);
            this.Controls.Add(this.btnAbout);
            this.Controls.Add(this.btnSysConfig);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnAutoCalc);
            this.Controls.Add(this.btnBatch);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnCreateReport);
            this.Controls.Add(this.cmdPersonInf);
            this.Controls.Add(this.btnDeviceSetting);
            this.Controls.Add(this.btnDeleteDeviceData);
            this.Controls.Add(this.btnReadDevice);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnOpen);
            this.Name = "FormMain";
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.FormMain_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.FormMain_DragEnter);
            ((System.ComponentModel.ISupportInitialize)(this.bsComponentList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAreaDataList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvComponentList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvComponent)).EndInit();
            this.menuComponentList.ResumeLayout(false);
            this.menuAreaData.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.BindingSource bsComponentList;
        private System.Windows.Forms.BindingSource bsAreaDataList;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button btnOpen;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnReadDevice;
        private System.Windows.Forms.Button btnDeleteDeviceData;
        private System.Windows.Forms.Button btnDeviceSetting;
        private System.Windows.Forms.Button cmdPersonInf;
        private System.Windows.Forms.Button btnCreateReport;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnBatch;
        private System.Windows.Forms.Button btnAutoCalc;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnSysConfig;
        private System.Windows.Forms.Button btnAbout;
        private System.Windows.Forms.CheckBox chkSelectAll;
        private System.Windows.Forms.DataGridView dgvComponentList;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colSelected;
        private System.Windows.Forms.DataGridViewTextBoxColumn 序号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 构件编号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 构件名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 测区;
        private System.Windows.Forms.DataGridViewTextBoxColumn 强度;
        private System.Windows.Forms.DataGridViewTextBoxColumn 等级;
        private System.Windows.Forms.DataGridViewTextBoxColumn 百分比;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtFloor;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbWall;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbLevel;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbAngle;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cmbFace;
        private System.Windows.Forms.CheckBox chkPump;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtType;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtNo;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtTestNo;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cmbRate1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cmbRate2;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button btnCurve;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox cmbState1;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cmbState2;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox cmbState3;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox cmbState4;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.DateTimePicker dtpTest;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.DateTimePicker dtpConcreting;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtCarbAverage;
        private System.Windows.Forms.Button btnError;
        private System.Windows.Forms.TextBox txtError;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txtStrengthPresume;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txtStrengthAverage;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtStrengthMin;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox txtStrengthErr;
        private System.Windows.Forms.DataGridView dgvComponent;
        private System.Windows.Forms.DataGridViewTextBoxColumn col测区;
        private System.Windows.Forms.DataGridViewTextBoxColumn col01;
        private System.Windows.Forms.DataGridViewTextBoxColumn col02;
        private System.Windows.Forms.DataGridViewTextBoxColumn col03;
        private System.Windows.Forms.DataGridViewTextBoxColumn col04;
        private System.Windows.Forms.DataGridViewTextBoxColumn col05;
        private System.Windows.Forms.DataGridViewTextBoxColumn col06;
        private System.Windows.Forms.DataGridViewTextBoxColumn col07;
        private System.Windows.Forms.DataGridViewTextBoxColumn col08;
        private System.Windows.Forms.DataGridViewTextBoxColumn col09;
        private System.Windows.Forms.DataGridViewTextBoxColumn col10;
        private System.Windows.Forms.DataGridViewTextBoxColumn col11;
        private System.Windows.Forms.DataGridViewTextBoxColumn col12;
        private System.Windows.Forms.DataGridViewTextBoxColumn col13;
        private System.Windows.Forms.DataGridViewTextBoxColumn col14;
        private System.Windows.Forms.DataGridViewTextBoxColumn col15;
        private System.Windows.Forms.DataGridViewTextBoxColumn col16;
        private System.Windows.Forms.DataGridViewTextBoxColumn col碳化1;
        private System.Windows.Forms.DataGridViewTextBoxColumn col碳化2;
        private System.Windows.Forms.DataGridViewTextBoxColumn col碳化3;
        private System.Windows.Forms.DataGridViewTextBoxColumn col碳化4;
        private System.Windows.Forms.DataGridViewTextBoxColumn col碳化平均;
        private System.Windows.Forms.DataGridViewTextBoxColumn col碳化计算;
        private System.Windows.Forms.DataGridViewTextBoxColumn col平均回弹;
        private System.Windows.Forms.DataGridViewTextBoxColumn col角度修正;
        private System.Windows.Forms.DataGridViewTextBoxColumn col角度修正后;
        private System.Windows.Forms.DataGridViewTextBoxColumn col面修正;
        private System.Windows.Forms.DataGridViewTextBoxColumn col面修正后;
        private System.Windows.Forms.DataGridViewTextBoxColumn col换算强度;
        private System.Windows.Forms.DataGridViewTextBoxColumn col泵送修正;
        private System.Windows.Forms.DataGridViewTextBoxColumn col修正后强度;
        private System.Windows.Forms.DataGridViewTextBoxColumn col芯样强度;
        private System.Windows.Forms.TextBox txtLog;
        private System.Windows.Forms.TextBox txtBatchLog;
        private System.Windows.Forms.ContextMenuStrip menuComponentList;
        private System.Windows.Forms.ToolStripMenuItem 增加构件IToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 批量增加构件MToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 反推构件RToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 复制构件参数CToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem 删除XToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除选中构件XToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem 上移UToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 下移DToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 递增排序AToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 递减排序DToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem 导入EToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 另存选中构件SToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 编辑构件名称EToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem 全选AToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 选中当前强度构件ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 选中当前规范构件ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 选中当前类型构件ToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip menuAreaData;
        private System.Windows.Forms.ToolStripMenuItem 回弹与碳化输入ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 回弹输入ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 增加测区ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除测区ToolStripMenuItem;
    }
}
