namespace brivilor
{
    partial class FormBatchSelector1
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormBatchSelector1));
            this.lblMin = new System.Windows.Forms.Label();
            this.txtMin = new System.Windows.Forms.TextBox();
            this.lblMean = new System.Windows.Forms.Label();
            this.txtMean = new System.Windows.Forms.TextBox();
            this.lblStandardDeviation = new System.Windows.Forms.Label();
            this.txtStandardDeviation = new System.Windows.Forms.TextBox();
            this.lblEstimate = new System.Windows.Forms.Label();
            this.txtEstimate = new System.Windows.Forms.TextBox();
            this.lblCoreCorrection = new System.Windows.Forms.Label();
            this.txtCoreCorrection = new System.Windows.Forms.TextBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblMin
            // 
            resources.ApplyResources(this.lblMin, "lblMin");
            this.lblMin.Name = "lblMin";
            // 
            // txtMin
            // 
            resources.ApplyResources(this.txtMin, "txtMin");
            this.txtMin.Name = "txtMin";
            this.txtMin.ReadOnly = true;
            // 
            // lblMean
            // 
            resources.ApplyResources(this.lblMean, "lblMean");
            this.lblMean.Name = "lblMean";
            // 
            // txtMean
            // 
            resources.ApplyResources(this.txtMean, "txtMean");
            this.txtMean.Name = "txtMean";
            this.txtMean.ReadOnly = true;
            // 
            // lblStandardDeviation
            // 
            resources.ApplyResources(this.lblStandardDeviation, "lblStandardDeviation");
            this.lblStandardDeviation.Name = "lblStandardDeviation";
            // 
            // txtStandardDeviation
            // 
            resources.ApplyResources(this.txtStandardDeviation, "txtStandardDeviation");
            this.txtStandardDeviation.Name = "txtStandardDeviation";
            this.txtStandardDeviation.ReadOnly = true;
            // 
            // lblEstimate
            // 
            resources.ApplyResources(this.lblEstimate, "lblEstimate");
            this.lblEstimate.Name = "lblEstimate";
            // 
            // txtEstimate
            // 
            resources.ApplyResources(this.txtEstimate, "txtEstimate");
            this.txtEstimate.Name = "txtEstimate";
            this.txtEstimate.ReadOnly = true;
            // 
            // lblCoreCorrection
            // 
            resources.ApplyResources(this.lblCoreCorrection, "lblCoreCorrection");
            this.lblCoreCorrection.Name = "lblCoreCorrection";
            // 
            // txtCoreCorrection
            // 
            resources.ApplyResources(this.txtCoreCorrection, "txtCoreCorrection");
            this.txtCoreCorrection.Name = "txtCoreCorrection";
            this.txtCoreCorrection.ReadOnly = true;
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
            // FormBatchSelector1
            // 
            this.AcceptButton = this.btnOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.lblMin);
            this.Controls.Add(this.txtMin);
            this.Controls.Add(this.lblMean);
            this.Controls.Add(this.txtMean);
            this.Controls.Add(this.lblStandardDeviation);
            this.Controls.Add(this.txtStandardDeviation);
            this.Controls.Add(this.lblEstimate);
            this.Controls.Add(this.txtEstimate);
            this.Controls.Add(this.lblCoreCorrection);
            this.Controls.Add(this.txtCoreCorrection);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormBatchSelector1";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblMin;
        private System.Windows.Forms.TextBox txtMin;
        private System.Windows.Forms.Label lblMean;
        private System.Windows.Forms.TextBox txtMean;
        private System.Windows.Forms.Label lblStandardDeviation;
        private System.Windows.Forms.TextBox txtStandardDeviation;
        private System.Windows.Forms.Label lblEstimate;
        private System.Windows.Forms.TextBox txtEstimate;
        private System.Windows.Forms.Label lblCoreCorrection;
        private System.Windows.Forms.TextBox txtCoreCorrection;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
    }
}
