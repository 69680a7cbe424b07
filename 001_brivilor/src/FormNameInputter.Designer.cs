namespace brivilor
{
    partial class FormNameInputter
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormNameInputter));
            this.lbl构件名称 = new System.Windows.Forms.Label();
            this.lbl构件编号 = new System.Windows.Forms.Label();
            this.lblPrevious = new System.Windows.Forms.Label();
            this.txtPrevName = new System.Windows.Forms.TextBox();
            this.txtPrevNo = new System.Windows.Forms.TextBox();
            this.lblCurrent = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.txtNo = new System.Windows.Forms.TextBox();
            this.lblNext = new System.Windows.Forms.Label();
            this.txtNextName = new System.Windows.Forms.TextBox();
            this.txtNextNo = new System.Windows.Forms.TextBox();
            this.btnPrevious = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl构件名称
            // 
            resources.ApplyResources(this.lbl构件名称, "lbl构件名称");
            this.lbl构件名称.Name = "lbl构件名称";
            // 
            // lbl构件编号
            // 
            resources.ApplyResources(this.lbl构件编号, "lbl构件编号");
            this.lbl构件编号.Name = "lbl构件编号";
            // 
            // lblPrevious
            // 
            resources.ApplyResources(this.lblPrevious, "lblPrevious");
            this.lblPrevious.Name = "lblPrevious";
            // 
            // txtPrevName
            // 
            resources.ApplyResources(this.txtPrevName, "txtPrevName");
            this.txtPrevName.Name = "txtPrevName";
            this.txtPrevName.ReadOnly = true;
            this.txtPrevName.TabStop = false;
            // 
            // txtPrevNo
            // 
            resources.ApplyResources(this.txtPrevNo, "txtPrevNo");
            this.txtPrevNo.Name = "txtPrevNo";
            this.txtPrevNo.ReadOnly = true;
            this.txtPrevNo.TabStop = false;
            // 
            // lblCurrent
            // 
            resources.ApplyResources(this.lblCurrent, "lblCurrent");
            this.lblCurrent.Name = "lblCurrent";
            // 
            // txtName
            // 
            resources.ApplyResources(this.txtName, "txtName");
            this.txtName.Name = "txtName";
            // 
            // txtNo
            // 
            resources.ApplyResources(this.txtNo, "txtNo");
            this.txtNo.Name = "txtNo";
            // 
            // lblNext
            // 
            resources.ApplyResources(this.lblNext, "lblNext");
            this.lblNext.Name = "lblNext";
            // 
            // txtNextName
            // 
            resources.ApplyResources(this.txtNextName, "txtNextName");
            this.txtNextName.Name = "txtNextName";
            this.txtNextName.ReadOnly = true;
            this.txtNextName.TabStop = false;
            // 
            // txtNextNo
            // 
            resources.ApplyResources(this.txtNextNo, "txtNextNo");
            this.txtNextNo.Name = "txtNextNo";
            this.txtNextNo.ReadOnly = true;
            this.txtNextNo.TabStop = false;
            // 
            // btnPrevious
            // 
            resources.ApplyResources(this.btnPrevious, "btnPrevious");
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.UseVisualStyleBackColor = true;
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // btnNext
            // 
            resources.ApplyResources(this.btnNext, "btnNext");
            this.btnNext.Name = "btnNext";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Name = "btnOk";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // FormNameInputter
            // 
            this.AcceptButton = this.btnOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.lbl构件名称);
            this.Controls.Add(this.lbl构件编号);
            this.Controls.Add(this.lblPrevious);
            this.Controls.Add(this.txtPrevName);
            this.Controls.Add(this.txtPrevNo);
            this.Controls.Add(this.lblCurrent);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.txtNo);
            this.Controls.Add(this.lblNext);
            this.Controls.Add(this.txtNextName);
            this.Controls.Add(this.txtNextNo);
            this.Controls.Add(this.btnPrevious);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormNameInputter";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbl构件名称;
        private System.Windows.Forms.Label lbl构件编号;
        private System.Windows.Forms.Label lblPrevious;
        private System.Windows.Forms.TextBox txtPrevName;
        private System.Windows.Forms.TextBox txtPrevNo;
        private System.Windows.Forms.Label lblCurrent;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.TextBox txtNo;
        private System.Windows.Forms.Label lblNext;
        private System.Windows.Forms.TextBox txtNextName;
        private System.Windows.Forms.TextBox txtNextNo;
        private System.Windows.Forms.Button btnPrevious;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
    }
}
