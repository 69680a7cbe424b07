namespace brivilor
{
    partial class FormError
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormError));
            this.rdo修正量 = new System.Windows.Forms.RadioButton();
            this.rdo修正系数 = new System.Windows.Forms.RadioButton();
            this.rdo龄期 = new System.Windows.Forms.RadioButton();
            this.chk标准龄期修正 = new System.Windows.Forms.CheckBox();
            this.lblValue = new System.Windows.Forms.Label();
            this.numValue = new System.Windows.Forms.NumericUpDown();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numValue)).BeginInit();
            this.SuspendLayout();
            // 
            // rdo修正量
            // 
            resources.ApplyResources(this.rdo修正量, "rdo修正量");
            this.rdo修正量.Name = "rdo修正量";
            this.rdo修正量.UseVisualStyleBackColor = true;
            this.rdo修正量.CheckedChanged += new System.EventHandler(this.rdo_CheckedChanged);
            // 
            // rdo修正系数
            // 
            resources.ApplyResources(this.rdo修正系数, "rdo修正系数");
            this.rdo修正系数.Name = "rdo修正系数";
            this.rdo修正系数.UseVisualStyleBackColor = true;
            this.rdo修正系数.CheckedChanged += new System.EventHandler(this.rdo_CheckedChanged);
            // 
            // rdo龄期
            // 
            resources.ApplyResources(this.rdo龄期, "rdo龄期");
            this.rdo龄期.Name = "rdo龄期";
            this.rdo龄期.UseVisualStyleBackColor = true;
            this.rdo龄期.CheckedChanged += new System.EventHandler(this.rdo_CheckedChanged);
            // 
            // chk标准龄期修正
            // 
            resources.ApplyResources(this.chk标准龄期修正, "chk标准龄期修正");
            this.chk标准龄期修正.Name = "chk标准龄期修正";
            this.chk标准龄期修正.UseVisualStyleBackColor = true;
            // 
            // lblValue
            // 
            resources.ApplyResources(this.lblValue, "lblValue");
            this.lblValue.Name = "lblValue";
            // 
            // numValue
            // 
            resources.ApplyResources(this.numValue, "numValue");
            this.numValue.DecimalPlaces = 2;
            this.numValue.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numValue.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numValue.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.numValue.Name = "numValue";
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Name = "btnOk";
            this.btnOk.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // FormError
            // 
            this.AcceptButton = this.btnOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.rdo修正量);
            this.Controls.Add(this.rdo修正系数);
            this.Controls.Add(this.rdo龄期);
            this.Controls.Add(this.chk标准龄期修正);
            this.Controls.Add(this.lblValue);
            this.Controls.Add(this.numValue);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormError";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.numValue)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.RadioButton rdo修正量;
        private System.Windows.Forms.RadioButton rdo修正系数;
        private System.Windows.Forms.RadioButton rdo龄期;
        private System.Windows.Forms.CheckBox chk标准龄期修正;
        private System.Windows.Forms.Label lblValue;
        private System.Windows.Forms.NumericUpDown numValue;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
    }
}
