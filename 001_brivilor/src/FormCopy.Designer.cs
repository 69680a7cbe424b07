namespace brivilor
{
    public partial class FormCopy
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCopy));
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtNum2 = new System.Windows.Forms.NumericUpDown();
            this.txtNum1 = new System.Windows.Forms.NumericUpDown();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.chkAll = new System.Windows.Forms.CheckBox();
            this.chk编号后增加序号 = new System.Windows.Forms.CheckBox();
            this.chk构件编号 = new System.Windows.Forms.CheckBox();
            this.chk芯样修正 = new System.Windows.Forms.CheckBox();
            this.chk测试角度 = new System.Windows.Forms.CheckBox();
            this.chk仪器率定值 = new System.Windows.Forms.CheckBox();
            this.chk设计等级 = new System.Windows.Forms.CheckBox();
            this.chk仪器检定号 = new System.Windows.Forms.CheckBox();
            this.chk测试面 = new System.Windows.Forms.CheckBox();
            this.chk规程曲线 = new System.Windows.Forms.CheckBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.chk检测日期 = new System.Windows.Forms.CheckBox();
            this.chk仪器编号 = new System.Windows.Forms.CheckBox();
            this.chk碳化 = new System.Windows.Forms.CheckBox();
            this.chk浇筑日期 = new System.Windows.Forms.CheckBox();
            this.chk仪器型号 = new System.Windows.Forms.CheckBox();
            this.chk测区分布 = new System.Windows.Forms.CheckBox();
            this.chk类型 = new System.Windows.Forms.CheckBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.chk侧面状况 = new System.Windows.Forms.CheckBox();
            this.chk泵送 = new System.Windows.Forms.CheckBox();
            this.chk构件名称 = new System.Windows.Forms.CheckBox();
            this.chk楼层 = new System.Windows.Forms.CheckBox();
            this.chk名称后增加序号 = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNum2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNum1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Controls.Add(this.txtNum2);
            this.groupBox2.Controls.Add(this.txtNum1);
            this.groupBox2.Controls.Add(this.radioButton3);
            this.groupBox2.Controls.Add(this.radioButton2);
            this.groupBox2.Controls.Add(this.radioButton1);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // txtNum2
            // 
            resources.ApplyResources(this.txtNum2, "txtNum2");
            this.txtNum2.Name = "txtNum2";
            // 
            // txtNum1
            // 
            resources.ApplyResources(this.txtNum1, "txtNum1");
            this.txtNum1.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.txtNum1.Name = "txtNum1";
            this.txtNum1.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // radioButton3
            // 
            resources.ApplyResources(this.radioButton3, "radioButton3");
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.TabStop = true;
            this.radioButton3.UseVisualStyleBackColor = true;
            this.radioButton3.CheckedChanged += new System.EventHandler(this.radioButton3_CheckedChanged);
            // 
            // radioButton2
            // 
            resources.ApplyResources(this.radioButton2, "radioButton2");
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.TabStop = true;
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            // 
            // radioButton1
            // 
            resources.ApplyResources(this.radioButton1, "radioButton1");
            this.radioButton1.Checked = true;
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.TabStop = true;
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // chkAll
            // 
            resources.ApplyResources(this.chkAll, "chkAll");
            this.chkAll.Checked = true;
            this.chkAll.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAll.Name = "chkAll";
            this.chkAll.UseVisualStyleBackColor = true;
            this.chkAll.Click += new System.EventHandler(this.chkAll_Click);
            // 
            // chk编号后增加序号
            // 
            resources.ApplyResources(this.chk编号后增加序号, "chk编号后增加序号");
            this.chk编号后增加序号.Checked = true;
            this.chk编号后增加序号.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk编号后增加序号.Name = "chk编号后增加序号";
            this.chk编号后增加序号.UseVisualStyleBackColor = true;
            // 
            // chk构件编号
            // 
            resources.ApplyResources(this.chk构件编号, "chk构件编号");
            this.chk构件编号.Checked = true;
            this.chk构件编号.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk构件编号.Name = "chk构件编号";
            this.chk构件编号.UseVisualStyleBackColor = true;
            this.chk构件编号.CheckedChanged += new System.EventHandler(this.chk构件编号_CheckedChanged);
            // 
            // chk芯样修正
            // 
            resources.ApplyResources(this.chk芯样修正, "chk芯样修正");
            this.chk芯样修正.Checked = true;
            this.chk芯样修正.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk芯样修正.Name = "chk芯样修正";
            this.chk芯样修正.UseVisualStyleBackColor = true;
            // 
            // chk测试角度
            // 
            resources.ApplyResources(this.chk测试角度, "chk测试角度");
            this.chk测试角度.Checked = true;
            this.chk测试角度.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk测试角度.Name = "chk测试角度";
            this.chk测试角度.UseVisualStyleBackColor = true;
            // 
            // chk仪器率定值
            // 
            resources.ApplyResources(this.chk仪器率定值, "chk仪器率定值");
            this.chk仪器率定值.Checked = true;
            this.chk仪器率定值.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk仪器率定值.Name = "chk仪器率定值";
            this.chk仪器率定值.UseVisualStyleBackColor = true;
            // 
            // chk设计等级
            // 
            resources.ApplyResources(this.chk设计等级, "chk设计等级");
            this.chk设计等级.Checked = true;
            this.chk设计等级.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk设计等级.Name = "chk设计等级";
            this.chk设计等级.UseVisualStyleBackColor = true;
            // 
            // chk仪器检定号
            // 
            resources.ApplyResources(this.chk仪器检定号, "chk仪器检定号");
            this.chk仪器检定号.Checked = true;
            this.chk仪器检定号.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk仪器检定号.Name = "chk仪器检定号";
            this.chk仪器检定号.UseVisualStyleBackColor = true;
            // 
            // chk测试面
            // 
            resources.ApplyResources(this.chk测试面, "chk测试面");
            this.chk测试面.Checked = true;
            this.chk测试面.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk测试面.Name = "chk测试面";
            this.chk测试面.UseVisualStyleBackColor = true;
            // 
            // chk规程曲线
            // 
            resources.ApplyResources(this.chk规程曲线, "chk规程曲线");
            this.chk规程曲线.Checked = true;
            this.chk规程曲线.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk规程曲线.Name = "chk规程曲线";
            this.chk规程曲线.UseVisualStyleBackColor = true;
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnOk.Name = "btnOk";
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // chk检测日期
            // 
            resources.ApplyResources(this.chk检测日期, "chk检测日期");
            this.chk检测日期.Checked = true;
            this.chk检测日期.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk检测日期.Name = "chk检测日期";
            this.chk检测日期.UseVisualStyleBackColor = true;
            // 
            // chk仪器编号
            // 
            resources.ApplyResources(this.chk仪器编号, "chk仪器编号");
            this.chk仪器编号.Checked = true;
            this.chk仪器编号.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk仪器编号.Name = "chk仪器编号";
            this.chk仪器编号.UseVisualStyleBackColor = true;
            // 
            // chk碳化
            // 
            resources.ApplyResources(this.chk碳化, "chk碳化");
            this.chk碳化.Checked = true;
            this.chk碳化.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk碳化.Name = "chk碳化";
            this.chk碳化.UseVisualStyleBackColor = true;
            // 
            // chk浇筑日期
            // 
            resources.ApplyResources(this.chk浇筑日期, "chk浇筑日期");
            this.chk浇筑日期.Checked = true;
            this.chk浇筑日期.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk浇筑日期.Name = "chk浇筑日期";
            this.chk浇筑日期.UseVisualStyleBackColor = true;
            // 
            // chk仪器型号
            // 
            resources.ApplyResources(this.chk仪器型号, "chk仪器型号");
            this.chk仪器型号.Checked = true;
            this.chk仪器型号.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk仪器型号.Name = "chk仪器型号";
            this.chk仪器型号.UseVisualStyleBackColor = true;
            // 
            // chk测区分布
            // 
            resources.ApplyResources(this.chk测区分布, "chk测区分布");
            this.chk测区分布.Checked = true;
            this.chk测区分布.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk测区分布.Name = "chk测区分布";
            this.chk测区分布.UseVisualStyleBackColor = true;
            // 
            // chk类型
            // 
            resources.ApplyResources(this.chk类型, "chk类型");
            this.chk类型.Checked = true;
            this.chk类型.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk类型.Name = "chk类型";
            this.chk类型.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // chk侧面状况
            // 
            resources.ApplyResources(this.chk侧面状况, "chk侧面状况");
            this.chk侧面状况.Checked = true;
            this.chk侧面状况.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk侧面状况.Name = "chk侧面状况";
            this.chk侧面状况.UseVisualStyleBackColor = true;
            // 
            // chk泵送
            // 
            resources.ApplyResources(this.chk泵送, "chk泵送");
            this.chk泵送.Checked = true;
            this.chk泵送.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk泵送.Name = "chk泵送";
            this.chk泵送.UseVisualStyleBackColor = true;
            // 
            // chk构件名称
            // 
            resources.ApplyResources(this.chk构件名称, "chk构件名称");
            this.chk构件名称.Checked = true;
            this.chk构件名称.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk构件名称.Name = "chk构件名称";
            this.chk构件名称.UseVisualStyleBackColor = true;
            this.chk构件名称.CheckedChanged += new System.EventHandler(this.chk构件名称_CheckedChanged);
            // 
            // chk楼层
            // 
            resources.ApplyResources(this.chk楼层, "chk楼层");
            this.chk楼层.Checked = true;
            this.chk楼层.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk楼层.Name = "chk楼层";
            this.chk楼层.UseVisualStyleBackColor = true;
            // 
            // chk名称后增加序号
            // 
            resources.ApplyResources(this.chk名称后增加序号, "chk名称后增加序号");
            this.chk名称后增加序号.Checked = true;
            this.chk名称后增加序号.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk名称后增加序号.Name = "chk名称后增加序号";
            this.chk名称后增加序号.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.chk仪器检定号);
            this.groupBox1.Controls.Add(this.chk名称后增加序号);
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Controls.Add(this.chk编号后增加序号);
            this.groupBox1.Controls.Add(this.chk构件编号);
            this.groupBox1.Controls.Add(this.chk芯样修正);
            this.groupBox1.Controls.Add(this.chk测试角度);
            this.groupBox1.Controls.Add(this.chk仪器率定值);
            this.groupBox1.Controls.Add(this.chk设计等级);
            this.groupBox1.Controls.Add(this.chk测试面);
            this.groupBox1.Controls.Add(this.chk规程曲线);
            this.groupBox1.Controls.Add(this.chk检测日期);
            this.groupBox1.Controls.Add(this.chk仪器编号);
            this.groupBox1.Controls.Add(this.chk侧面状况);
            this.groupBox1.Controls.Add(this.chk碳化);
            this.groupBox1.Controls.Add(this.chk浇筑日期);
            this.groupBox1.Controls.Add(this.chk仪器型号);
            this.groupBox1.Controls.Add(this.chk泵送);
            this.groupBox1.Controls.Add(this.chk测区分布);
            this.groupBox1.Controls.Add(this.chk构件名称);
            this.groupBox1.Controls.Add(this.chk类型);
            this.groupBox1.Controls.Add(this.chk楼层);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.chkAll);
            this.panel1.Name = "panel1";
            // 
            // FormCopy
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCopy";
            this.ShowIcon = false;
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNum2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNum1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.NumericUpDown txtNum2;
        private System.Windows.Forms.NumericUpDown txtNum1;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.CheckBox chkAll;
        private System.Windows.Forms.CheckBox chk编号后增加序号;
        private System.Windows.Forms.CheckBox chk构件编号;
        private System.Windows.Forms.CheckBox chk芯样修正;
        private System.Windows.Forms.CheckBox chk测试角度;
        private System.Windows.Forms.CheckBox chk仪器率定值;
        private System.Windows.Forms.CheckBox chk设计等级;
        private System.Windows.Forms.CheckBox chk仪器检定号;
        private System.Windows.Forms.CheckBox chk测试面;
        private System.Windows.Forms.CheckBox chk规程曲线;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.CheckBox chk检测日期;
        private System.Windows.Forms.CheckBox chk仪器编号;
        private System.Windows.Forms.CheckBox chk碳化;
        private System.Windows.Forms.CheckBox chk浇筑日期;
        private System.Windows.Forms.CheckBox chk仪器型号;
        private System.Windows.Forms.CheckBox chk测区分布;
        private System.Windows.Forms.CheckBox chk类型;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.CheckBox chk侧面状况;
        private System.Windows.Forms.CheckBox chk泵送;
        private System.Windows.Forms.CheckBox chk构件名称;
        private System.Windows.Forms.CheckBox chk楼层;
        private System.Windows.Forms.CheckBox chk名称后增加序号;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel panel1;
    }
}
