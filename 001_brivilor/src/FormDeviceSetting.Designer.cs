namespace brivilor
{
    partial class FormDeviceSetting
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDeviceSetting));
            this.lbl串口 = new System.Windows.Forms.Label();
            this.cmb串口 = new System.Windows.Forms.ComboBox();
            this.grp基本信息 = new System.Windows.Forms.GroupBox();
            this.lbl开机次数 = new System.Windows.Forms.Label();
            this.txt开机次数 = new System.Windows.Forms.TextBox();
            this.lbl构件数 = new System.Windows.Forms.Label();
            this.txt构件数 = new System.Windows.Forms.TextBox();
            this.lbl回弹次数 = new System.Windows.Forms.Label();
            this.txt回弹次数 = new System.Windows.Forms.TextBox();
            this.btn基本信息 = new System.Windows.Forms.Button();
            this.grp厂商信息 = new System.Windows.Forms.GroupBox();
            this.lbl产品名称 = new System.Windows.Forms.Label();
            this.txt产品名称 = new System.Windows.Forms.TextBox();
            this.lbl产品型号 = new System.Windows.Forms.Label();
            this.txt产品型号 = new System.Windows.Forms.TextBox();
            this.lbl产品编号 = new System.Windows.Forms.Label();
            this.txt产品编号 = new System.Windows.Forms.TextBox();
            this.lbl蓝牙 = new System.Windows.Forms.Label();
            this.txt蓝牙 = new System.Windows.Forms.TextBox();
            this.lbl生产日期 = new System.Windows.Forms.Label();
            this.dtp生产日期 = new System.Windows.Forms.DateTimePicker();
            this.lbl软件版本 = new System.Windows.Forms.Label();
            this.txt软件版本 = new System.Windows.Forms.TextBox();
            this.lbl硬件版本 = new System.Windows.Forms.Label();
            this.txt硬件版本 = new System.Windows.Forms.TextBox();
            this.lbl电话 = new System.Windows.Forms.Label();
            this.txt电话 = new System.Windows.Forms.TextBox();
            this.lbl公司名称 = new System.Windows.Forms.Label();
            this.txt公司名称 = new System.Windows.Forms.TextBox();
            this.btn写入厂商信息 = new System.Windows.Forms.Button();
            this.btn曲线管理 = new System.Windows.Forms.Button();
            this.btn删除所有曲线 = new System.Windows.Forms.Button();
            this.grp基本信息.SuspendLayout();
            this.grp厂商信息.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl串口
            // 
            resources.ApplyResources(this.lbl串口, "lbl串口");
            this.lbl串口.Name = "lbl串口";
            // 
            // cmb串口
            // 
            resources.ApplyResources(this.cmb串口, "cmb串口");
            this.cmb串口.FormattingEnabled = true;
            this.cmb串口.Name = "cmb串口";
            this.cmb串口.TextChanged += new System.EventHandler(this.cmb串口_TextChanged);
            // 
            // grp基本信息
            // 
            this.grp基本信息.Controls.Add(this.lbl开机次数);
            this.grp基本信息.Controls.Add(this.txt开机次数);
            this.grp基本信息.Controls.Add(this.lbl构件数);
            this.grp基本信息.Controls.Add(this.txt构件数);
            this.grp基本信息.Controls.Add(this.lbl回弹次数);
            this.grp基本信息.Controls.Add(this.txt回弹次数);
            this.grp基本信息.Controls.Add(this.btn基本信息);
            resources.ApplyResources(this.grp基本信息, "grp基本信息");
            this.grp基本信息.Name = "grp基本信息";
            this.grp基本信息.TabStop = false;
            // 
            // lbl开机次数
            // 
            resources.ApplyResources(this.lbl开机次数, "lbl开机次数");
            this.lbl开机次数.Name = "lbl开机次数";
            // 
            // txt开机次数
            // 
            resources.ApplyResources(this.txt开机次数, "txt开机次数");
            this.txt开机次数.Name = "txt开机次数";
            this.txt开机次数.ReadOnly = true;
            // 
            // lbl构件数
            // 
            resources.ApplyResources(this.lbl构件数, "lbl构件数");
            this.lbl构件数.Name = "lbl构件数";
            // 
            // txt构件数
            // 
            resources.ApplyResources(this.txt构件数, "txt构件数");
            this.txt构件数.Name = "txt构件数";
            this.txt构件数.ReadOnly = true;
            // 
            // lbl回弹次数
            // 
            resources.ApplyResources(this.lbl回弹次数, "lbl回弹次数");
            this.lbl回弹次数.Name = "lbl回弹次数";
            // 
            // txt回弹次数
            // 
            resources.ApplyResources(this.txt回弹次数, "txt回弹次数");
            this.txt回弹次数.Name = "txt回弹次数";
            this.txt回弹次数.ReadOnly = true;
            // 
            // btn基本信息
            // 
            resources.ApplyResources(this.btn基本信息, "btn基本信息");
            this.btn基本信息.Name = "btn基本信息";
            this.btn基本信息.UseVisualStyleBackColor = true;
            this.btn基本信息.Click += new System.EventHandler(this.btn基本信息_Click);
            // 
            // grp厂商信息
            // 
            this.grp厂商信息.Controls.Add(this.lbl产品名称);
            this.grp厂商信息.Controls.Add(this.txt产品名称);
            this.grp厂商信息.Controls.Add(this.lbl产品型号);
            this.grp厂商信息.Controls.Add(this.txt产品型号);
            this.grp厂商信息.Controls.Add(this.lbl产品编号);
            this.grp厂商信息.Controls.Add(this.txt产品编号);
            this.grp厂商信息.Controls.Add(this.lbl蓝牙);
            this.grp厂商信息.Controls.Add(this.txt蓝牙);
            this.grp厂商信息.Controls.Add(this.lbl生产日期);
            this.grp厂商信息.Controls.Add(this.dtp生产日期);
            this.grp厂商信息.Controls.Add(this.lbl软件版本);
            this.grp厂商信息.Controls.Add(this.txt软件版本);
            this.grp厂商信息.Controls.Add(this.lbl硬件版本);
            this.grp厂商信息.Controls.Add(this.txt硬件版本);
            this.grp厂商信息.Controls.Add(this.lbl电话);
            this.grp厂商信息.Controls.Add(this.txt电话);
            this.grp厂商信息.Controls.Add(this.lbl公司名称);
            this.grp厂商信息.Controls.Add(this.txt公司名称);
            this.grp厂商信息.Controls.Add(this.btn写入厂商信息);
            resources.ApplyResources(this.grp厂商信息, "grp厂商信息");
            this.grp厂商信息.Name = "grp厂商信息";
            this.grp厂商信息.TabStop = false;
            // 
            // lbl产品名称
            // 
            resources.ApplyResources(this.lbl产品名称, "lbl产品名称");
            this.lbl产品名称.Name = "lbl产品名称";
            // 
            // txt产品名称
            // 
            resources.ApplyResources(this.txt产品名称, "txt产品名称");
            this.txt产品名称.Name = "txt产品名称";
            // 
            // lbl产品型号
            // 
            resources.ApplyResources(this.lbl产品型号, "lbl产品型号");
            this.lbl产品型号.Name = "lbl产品型号";
            // 
            // txt产品型号
            // 
            resources.ApplyResources(this.txt产品型号, "txt产品型号");
            this.txt产品型号.Name = "txt产品型号";
            // 
            // lbl产品编号
            // 
            resources.ApplyResources(this.lbl产品编号, "lbl产品编号");
            this.lbl产品编号.Name = "lbl产品编号";
            // 
            // txt产品编号
            // 
            resources.ApplyResources(this.txt产品编号, "txt产品编号");
            this.txt产品编号.Name = "txt产品编号";
            // 
            // lbl蓝牙
            // 
            resources.ApplyResources(this.lbl蓝牙, "lbl蓝牙");
            this.lbl蓝牙.Name = "lbl蓝牙";
            // 
            // txt蓝牙
            // 
            resources.ApplyResources(this.txt蓝牙, "txt蓝牙");
            this.txt蓝牙.Name = "txt蓝牙";
            // 
            // lbl生产日期
            // 
            resources.ApplyResources(this.lbl生产日期, "lbl生产日期");
            this.lbl生产日期.Name = "lbl生产日期";
            // 
            // dtp生产日期
            // 
            resources.ApplyResources(this.dtp生产日期, "dtp生产日期");
            this.dtp生产日期.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp生产日期.Name = "dtp生产日期";
            // 
            // lbl软件版本
            // 
            resources.ApplyResources(this.lbl软件版本, "lbl软件版本");
            this.lbl软件版本.Name = "lbl软件版本";
            // 
            // txt软件版本
            // 
            resources.ApplyResources(this.txt软件版本, "txt软件版本");
            this.txt软件版本.Name = "txt软件版本";
            // 
            // lbl硬件版本
            // 
            resources.ApplyResources(this.lbl硬件版本, "lbl硬件版本");
            this.lbl硬件版本.Name = "lbl硬件版本";
            // 
            // txt硬件版本
            // 
            resources.ApplyResources(this.txt硬件版本, "txt硬件版本");
            this.txt硬件版本.Name = "txt硬件版本";
            // 
            // lbl电话
            // 
            resources.ApplyResources(this.lbl电话, "lbl电话");
            this.lbl电话.Name = "lbl电话";
            // 
            // txt电话
            // 
            resources.ApplyResources(this.txt电话, "txt电话");
            this.txt电话.Name = "txt电话";
            // 
            // lbl公司名称
            // 
            resources.ApplyResources(this.lbl公司名称, "lbl公司名称");
            this.lbl公司名称.Name = "lbl公司名称";
            // 
            // txt公司名称
            // 
            resources.ApplyResources(this.txt公司名称, "txt公司名称");
            this.txt公司名称.Name = "txt公司名称";
            // 
            // btn写入厂商信息
            // 
            resources.ApplyResources(this.btn写入厂商信息, "btn写入厂商信息");
            this.btn写入厂商信息.Name = "btn写入厂商信息";
            this.btn写入厂商信息.UseVisualStyleBackColor = true;
            this.btn写入厂商信息.Click += new System.EventHandler(this.btn写入厂商信息_Click);
            // 
            // btn曲线管理
            // 
            resources.ApplyResources(this.btn曲线管理, "btn曲线管理");
            this.btn曲线管理.Name = "btn曲线管理";
            this.btn曲线管理.UseVisualStyleBackColor = true;
            this.btn曲线管理.Click += new System.EventHandler(this.btn曲线管理_Click);
            // 
            // btn删除所有曲线
            // 
            resources.ApplyResources(this.btn删除所有曲线, "btn删除所有曲线");
            this.btn删除所有曲线.Name = "btn删除所有曲线";
            this.btn删除所有曲线.UseVisualStyleBackColor = true;
            this.btn删除所有曲线.Click += new System.EventHandler(this.btn删除所有曲线_Click);
            // 
            // FormDeviceSetting
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lbl串口);
            this.Controls.Add(this.cmb串口);
            this.Controls.Add(this.grp基本信息);
            this.Controls.Add(this.grp厂商信息);
            this.Controls.Add(this.btn曲线管理);
            this.Controls.Add(this.btn删除所有曲线);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormDeviceSetting";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.grp基本信息.ResumeLayout(false);
            this.grp基本信息.PerformLayout();
            this.grp厂商信息.ResumeLayout(false);
            this.grp厂商信息.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbl串口;
        private System.Windows.Forms.ComboBox cmb串口;
        private System.Windows.Forms.GroupBox grp基本信息;
        private System.Windows.Forms.Label lbl开机次数;
        private System.Windows.Forms.TextBox txt开机次数;
        private System.Windows.Forms.Label lbl构件数;
        private System.Windows.Forms.TextBox txt构件数;
        private System.Windows.Forms.Label lbl回弹次数;
        private System.Windows.Forms.TextBox txt回弹次数;
        private System.Windows.Forms.Button btn基本信息;
        private System.Windows.Forms.GroupBox grp厂商信息;
        private System.Windows.Forms.Label lbl产品名称;
        private System.Windows.Forms.TextBox txt产品名称;
        private System.Windows.Forms.Label lbl产品型号;
        private System.Windows.Forms.TextBox txt产品型号;
        private System.Windows.Forms.Label lbl产品编号;
        private System.Windows.Forms.TextBox txt产品编号;
        private System.Windows.Forms.Label lbl蓝牙;
        private System.Windows.Forms.TextBox txt蓝牙;
        private System.Windows.Forms.Label lbl生产日期;
        private System.Windows.Forms.DateTimePicker dtp生产日期;
        private System.Windows.Forms.Label lbl软件版本;
        private System.Windows.Forms.TextBox txt软件版本;
        private System.Windows.Forms.Label lbl硬件版本;
        private System.Windows.Forms.TextBox txt硬件版本;
        private System.Windows.Forms.Label lbl电话;
        private System.Windows.Forms.TextBox txt电话;
        private System.Windows.Forms.Label lbl公司名称;
        private System.Windows.Forms.TextBox txt公司名称;
        private System.Windows.Forms.Button btn写入厂商信息;
        private System.Windows.Forms.Button btn曲线管理;
        private System.Windows.Forms.Button btn删除所有曲线;
    }
}
