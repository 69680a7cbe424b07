namespace brivilor {
    partial class FormCurve {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && ( components != null )) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(brivilor.FormCurve));
            this.label1 = new System.Windows.Forms.Label();
            this.cmbFiles = new System.Windows.Forms.ComboBox();
            this.btnSelected = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dgvAngle = new System.Windows.Forms.DataGridView();
            this.colAngleRma = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAngle90 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAngle60 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAngle45 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAngle30 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAngle_30 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAngle_45 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAngle_60 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAngle_90 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.dgvFace = new System.Windows.Forms.DataGridView();
            this.colFaceRm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFaceSide = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFaceSurface = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFaceUnderside = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.dgvStrength = new System.Windows.Forms.DataGridView();
            this.colStrengthRm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStrength00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStrength05 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStrength10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStrength15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStrength20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStrength25 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStrength30 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStrength35 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStrength40 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStrength45 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStrength50 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStrength55 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStrength60 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnReset = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.btnDownload = new System.Windows.Forms.ToolStripDropDownButton();
            this.btnStop = new System.Windows.Forms.ToolStripDropDownButton();
            this.btnDelete = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.lblPercent = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblLog = new System.Windows.Forms.ToolStripStatusLabel();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.dgvAngle ) ).BeginInit();
            this.tabPage2.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.dgvFace ) ).BeginInit();
            this.tabPage3.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.dgvStrength ) ).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // cmbFiles
            // 
            this.cmbFiles.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFiles.FormattingEnabled = true;
            resources.ApplyResources(this.cmbFiles, "cmbFiles");
            this.cmbFiles.Name = "cmbFiles";
            this.cmbFiles.SelectedIndexChanged += new System.EventHandler(this.cmbFiles_SelectedIndexChanged);
            // 
            // btnSelected
            // 
            resources.ApplyResources(this.btnSelected, "btnSelected");
            this.btnSelected.Name = "btnSelected";
            this.btnSelected.UseVisualStyleBackColor = true;
            this.btnSelected.Click += new System.EventHandler(this.btnSelected_Click);
            //
            //btnEdit
            //
            resources.ApplyResources(this.btnEdit, "btnEdit");
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // tabControl1
            // 
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.dgvAngle);
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // dgvAngle
            // 
            this.dgvAngle.AllowUserToAddRows = false;
            this.dgvAngle.AllowUserToDeleteRows = false;
            this.dgvAngle.AllowUserToResizeColumns = false;
            this.dgvAngle.AllowUserToResizeRows = false;
            resources.ApplyResources(this.dgvAngle, "dgvAngle");
            this.dgvAngle.BackgroundColor = System.Drawing.Color.White;
            this.dgvAngle.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAngle.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colAngleRma,
            this.colAngle90,
            this.colAngle60,
            this.colAngle45,
            this.colAngle30,
            this.colAngle_30,
            this.colAngle_45,
            this.colAngle_60,
            this.colAngle_90,
            this.Column1});
            this.dgvAngle.Name = "dgvAngle";
            this.dgvAngle.ReadOnly = true;
            this.dgvAngle.RowHeadersVisible = false;
            this.dgvAngle.RowTemplate.Height = 23;
            // 
            // colAngleRma
            // 
            this.colAngleRma.FillWeight = 40F;
            resources.ApplyResources(this.colAngleRma, "colAngleRma");
            this.colAngleRma.Name = "colAngleRma";
            this.colAngleRma.ReadOnly = true;
            this.colAngleRma.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colAngle90
            // 
            resources.ApplyResources(this.colAngle90, "colAngle90");
            this.colAngle90.Name = "colAngle90";
            this.colAngle90.ReadOnly = true;
            this.colAngle90.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colAngle60
            // 
            resources.ApplyResources(this.colAngle60, "colAngle60");
            this.colAngle60.Name = "colAngle60";
            this.colAngle60.ReadOnly = true;
            this.colAngle60.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colAngle45
            // 
            resources.ApplyResources(this.colAngle45, "colAngle45");
            this.colAngle45.Name = "colAngle45";
            this.colAngle45.ReadOnly = true;
            this.colAngle45.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colAngle30
            // 
            resources.ApplyResources(this.colAngle30, "colAngle30");
            this.colAngle30.Name = "colAngle30";
            this.colAngle30.ReadOnly = true;
            this.colAngle30.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colAngle_30
            // 
            resources.ApplyResources(this.colAngle_30, "colAngle_30");
            this.colAngle_30.Name = "colAngle_30";
            this.colAngle_30.ReadOnly = true;
            // 
            // colAngle_45
            // 
            resources.ApplyResources(this.colAngle_45, "colAngle_45");
            this.colAngle_45.Name = "colAngle_45";
            this.colAngle_45.ReadOnly = true;
            // 
            // colAngle_60
            // 
            resources.ApplyResources(this.colAngle_60, "colAngle_60");
            this.colAngle_60.Name = "colAngle_60";
            this.colAngle_60.ReadOnly = true;
            // 
            // colAngle_90
            // 
            resources.ApplyResources(this.colAngle_90, "colAngle_90");
            this.colAngle_90.Name = "colAngle_90";
            this.colAngle_90.ReadOnly = true;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.Column1, "Column1");
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.dgvFace);
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // dgvFace
            // 
            this.dgvFace.AllowUserToAddRows = false;
            this.dgvFace.AllowUserToDeleteRows = false;
            this.dgvFace.AllowUserToResizeColumns = false;
            this.dgvFace.AllowUserToResizeRows = false;
            resources.ApplyResources(this.dgvFace, "dgvFace");
            this.dgvFace.BackgroundColor = System.Drawing.Color.White;
            this.dgvFace.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFace.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colFaceRm,
            this.colFaceSide,
            this.colFaceSurface,
            this.colFaceUnderside,
            this.Column2});
            this.dgvFace.Name = "dgvFace";
            this.dgvFace.ReadOnly = true;
            this.dgvFace.RowHeadersVisible = false;
            this.dgvFace.RowTemplate.Height = 23;
            // 
            // colFaceRm
            // 
            this.colFaceRm.FillWeight = 40F;
            resources.ApplyResources(this.colFaceRm, "colFaceRm");
            this.colFaceRm.Name = "colFaceRm";
            this.colFaceRm.ReadOnly = true;
            this.colFaceRm.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colFaceSide
            // 
            resources.ApplyResources(this.colFaceSide, "colFaceSide");
            this.colFaceSide.Name = "colFaceSide";
            this.colFaceSide.ReadOnly = true;
            // 
            // colFaceSurface
            // 
            resources.ApplyResources(this.colFaceSurface, "colFaceSurface");
            this.colFaceSurface.Name = "colFaceSurface";
            this.colFaceSurface.ReadOnly = true;
            this.colFaceSurface.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colFaceUnderside
            // 
            resources.ApplyResources(this.colFaceUnderside, "colFaceUnderside");
            this.colFaceUnderside.Name = "colFaceUnderside";
            this.colFaceUnderside.ReadOnly = true;
            this.colFaceUnderside.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column2
            // 
            this.Column2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.Column2, "Column2");
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.dgvStrength);
            resources.ApplyResources(this.tabPage3, "tabPage3");
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // dgvStrength
            // 
            this.dgvStrength.AllowUserToAddRows = false;
            this.dgvStrength.AllowUserToDeleteRows = false;
            this.dgvStrength.AllowUserToResizeColumns = false;
            this.dgvStrength.AllowUserToResizeRows = false;
            resources.ApplyResources(this.dgvStrength, "dgvStrength");
            this.dgvStrength.BackgroundColor = System.Drawing.Color.White;
            this.dgvStrength.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvStrength.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colStrengthRm,
            this.colStrength00,
            this.colStrength05,
            this.colStrength10,
            this.colStrength15,
            this.colStrength20,
            this.colStrength25,
            this.colStrength30,
            this.colStrength35,
            this.colStrength40,
            this.colStrength45,
            this.colStrength50,
            this.colStrength55,
            this.colStrength60,
            this.Column3});
            this.dgvStrength.Name = "dgvStrength";
            this.dgvStrength.ReadOnly = true;
            this.dgvStrength.RowHeadersVisible = false;
            this.dgvStrength.RowTemplate.Height = 23;
            // 
            // colStrengthRm
            // 
            this.colStrengthRm.FillWeight = 40F;
            resources.ApplyResources(this.colStrengthRm, "colStrengthRm");
            this.colStrengthRm.Name = "colStrengthRm";
            this.colStrengthRm.ReadOnly = true;
            this.colStrengthRm.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colStrength00
            // 
            this.colStrength00.FillWeight = 80F;
            resources.ApplyResources(this.colStrength00, "colStrength00");
            this.colStrength00.Name = "colStrength00";
            this.colStrength00.ReadOnly = true;
            this.colStrength00.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colStrength05
            // 
            resources.ApplyResources(this.colStrength05, "colStrength05");
            this.colStrength05.Name = "colStrength05";
            this.colStrength05.ReadOnly = true;
            this.colStrength05.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colStrength10
            // 
            resources.ApplyResources(this.colStrength10, "colStrength10");
            this.colStrength10.Name = "colStrength10";
            this.colStrength10.ReadOnly = true;
            this.colStrength10.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colStrength15
            // 
            resources.ApplyResources(this.colStrength15, "colStrength15");
            this.colStrength15.Name = "colStrength15";
            this.colStrength15.ReadOnly = true;
            this.colStrength15.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colStrength20
            // 
            resources.ApplyResources(this.colStrength20, "colStrength20");
            this.colStrength20.Name = "colStrength20";
            this.colStrength20.ReadOnly = true;
            // 
            // colStrength25
            // 
            resources.ApplyResources(this.colStrength25, "colStrength25");
            this.colStrength25.Name = "colStrength25";
            this.colStrength25.ReadOnly = true;
            // 
            // colStrength30
            // 
            resources.ApplyResources(this.colStrength30, "colStrength30");
            this.colStrength30.Name = "colStrength30";
            this.colStrength30.ReadOnly = true;
            // 
            // colStrength35
            // 
            resources.ApplyResources(this.colStrength35, "colStrength35");
            this.colStrength35.Name = "colStrength35";
            this.colStrength35.ReadOnly = true;
            // 
            // colStrength40
            // 
            resources.ApplyResources(this.colStrength40, "colStrength40");
            this.colStrength40.Name = "colStrength40";
            this.colStrength40.ReadOnly = true;
            // 
            // colStrength45
            // 
            resources.ApplyResources(this.colStrength45, "colStrength45");
            this.colStrength45.Name = "colStrength45";
            this.colStrength45.ReadOnly = true;
            // 
            // colStrength50
            // 
            resources.ApplyResources(this.colStrength50, "colStrength50");
            this.colStrength50.Name = "colStrength50";
            this.colStrength50.ReadOnly = true;
            // 
            // colStrength55
            // 
            resources.ApplyResources(this.colStrength55, "colStrength55");
            this.colStrength55.Name = "colStrength55";
            this.colStrength55.ReadOnly = true;
            // 
            // colStrength60
            // 
            resources.ApplyResources(this.colStrength60, "colStrength60");
            this.colStrength60.Name = "colStrength60";
            this.colStrength60.ReadOnly = true;
            // 
            // Column3
            // 
            this.Column3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.Column3, "Column3");
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            // 
            // btnReset
            // 
            resources.ApplyResources(this.btnReset, "btnReset");
            this.btnReset.Name = "btnReset";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.btnDownload,
            this.btnStop,
            this.btnDelete,
            this.toolStripProgressBar1,
            this.lblPercent,
            this.lblLog});
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            this.statusStrip1.Name = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            resources.ApplyResources(this.toolStripStatusLabel1, "toolStripStatusLabel1");
            // 
            // btnDownload
            // 
            this.btnDownload.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.btnDownload, "btnDownload");
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.ShowDropDownArrow = false;
            this.btnDownload.Click += new System.EventHandler(this.btnDownload_Click);
            // 
            // btnStop
            // 
            this.btnStop.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.btnStop, "btnStop");
            this.btnStop.Name = "btnStop";
            this.btnStop.ShowDropDownArrow = false;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.btnDelete, "btnDelete");
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.ShowDropDownArrow = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            resources.ApplyResources(this.toolStripProgressBar1, "toolStripProgressBar1");
            // 
            // lblPercent
            // 
            this.lblPercent.Name = "lblPercent";
            resources.ApplyResources(this.lblPercent, "lblPercent");
            // 
            // lblLog
            // 
            this.lblLog.Name = "lblLog";
            resources.ApplyResources(this.lblLog, "lblLog");
            this.lblLog.Spring = true;
            // 
            // FormCurve
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnReset);
            this.Controls.Add(this.btnSelected);
            this.Controls.Add(this.cmbFiles);
            this.Controls.Add(this.label1);
            this.Name = "FormCurve";
            this.ShowIcon = false;
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ( (System.ComponentModel.ISupportInitialize)( this.dgvAngle ) ).EndInit();
            this.tabPage2.ResumeLayout(false);
            ( (System.ComponentModel.ISupportInitialize)( this.dgvFace ) ).EndInit();
            this.tabPage3.ResumeLayout(false);
            ( (System.ComponentModel.ISupportInitialize)( this.dgvStrength ) ).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbFiles;
        private System.Windows.Forms.Button btnSelected;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.DataGridView dgvAngle;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAngleRma;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAngle90;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAngle60;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAngle45;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAngle30;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAngle_30;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAngle_45;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAngle_60;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAngle_90;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridView dgvFace;
        private System.Windows.Forms.DataGridView dgvStrength;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStrengthRm;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStrength00;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStrength05;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStrength10;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStrength15;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStrength20;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStrength25;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStrength30;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStrength35;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStrength40;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStrength45;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStrength50;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStrength55;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStrength60;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripDropDownButton btnDownload;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.ToolStripStatusLabel lblPercent;
        private System.Windows.Forms.ToolStripStatusLabel lblLog;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripDropDownButton btnStop;
        private System.Windows.Forms.ToolStripDropDownButton btnDelete;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFaceRm;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFaceSide;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFaceSurface;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFaceUnderside;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
    }
}
