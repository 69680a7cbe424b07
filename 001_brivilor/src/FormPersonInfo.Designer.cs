namespace brivilor
{
    partial class FormPersonInfo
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPersonInfo));
            this.lbl检测人1 = new System.Windows.Forms.Label();
            this.txt检测人1 = new System.Windows.Forms.TextBox();
            this.lbl检测人2 = new System.Windows.Forms.Label();
            this.txt检测人2 = new System.Windows.Forms.TextBox();
            this.lbl计算人 = new System.Windows.Forms.Label();
            this.txt计算人 = new System.Windows.Forms.TextBox();
            this.lbl见证人 = new System.Windows.Forms.Label();
            this.txt见证人 = new System.Windows.Forms.TextBox();
            this.lbl审核人 = new System.Windows.Forms.Label();
            this.txt审核人 = new System.Windows.Forms.TextBox();
            this.lbl批准人 = new System.Windows.Forms.Label();
            this.txt批准人 = new System.Windows.Forms.TextBox();
            this.lbl负责人 = new System.Windows.Forms.Label();
            this.txt负责人 = new System.Windows.Forms.TextBox();
            this.lbl签名类型 = new System.Windows.Forms.Label();
            this.txt签名类型 = new System.Windows.Forms.TextBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl检测人1
            // 
            resources.ApplyResources(this.lbl检测人1, "lbl检测人1");
            this.lbl检测人1.Name = "lbl检测人1";
            // 
            // txt检测人1
            // 
            resources.ApplyResources(this.txt检测人1, "txt检测人1");
            this.txt检测人1.Name = "txt检测人1";
            // 
            // lbl检测人2
            // 
            resources.ApplyResources(this.lbl检测人2, "lbl检测人2");
            this.lbl检测人2.Name = "lbl检测人2";
            // 
            // txt检测人2
            // 
            resources.ApplyResources(this.txt检测人2, "txt检测人2");
            this.txt检测人2.Name = "txt检测人2";
            // 
            // lbl计算人
            // 
            resources.ApplyResources(this.lbl计算人, "lbl计算人");
            this.lbl计算人.Name = "lbl计算人";
            // 
            // txt计算人
            // 
            resources.ApplyResources(this.txt计算人, "txt计算人");
            this.txt计算人.Name = "txt计算人";
            // 
            // lbl见证人
            // 
            resources.ApplyResources(this.lbl见证人, "lbl见证人");
            this.lbl见证人.Name = "lbl见证人";
            // 
            // txt见证人
            // 
            resources.ApplyResources(this.txt见证人, "txt见证人");
            this.txt见证人.Name = "txt见证人";
            // 
            // lbl审核人
            // 
            resources.ApplyResources(this.lbl审核人, "lbl审核人");
            this.lbl审核人.Name = "lbl审核人";
            // 
            // txt审核人
            // 
            resources.ApplyResources(this.txt审核人, "txt审核人");
            this.txt审核人.Name = "txt审核人";
            // 
            // lbl批准人
            // 
            resources.ApplyResources(this.lbl批准人, "lbl批准人");
            this.lbl批准人.Name = "lbl批准人";
            // 
            // txt批准人
            // 
            resources.ApplyResources(this.txt批准人, "txt批准人");
            this.txt批准人.Name = "txt批准人";
            // 
            // lbl负责人
            // 
            resources.ApplyResources(this.lbl负责人, "lbl负责人");
            this.lbl负责人.Name = "lbl负责人";
            // 
            // txt负责人
            // 
            resources.ApplyResources(this.txt负责人, "txt负责人");
            this.txt负责人.Name = "txt负责人";
            // 
            // lbl签名类型
            // 
            resources.ApplyResources(this.lbl签名类型, "lbl签名类型");
            this.lbl签名类型.Name = "lbl签名类型";
            // 
            // txt签名类型
            // 
            resources.ApplyResources(this.txt签名类型, "txt签名类型");
            this.txt签名类型.Name = "txt签名类型";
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
            // FormPersonInfo
            // 
            this.AcceptButton = this.btnOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.lbl检测人1);
            this.Controls.Add(this.txt检测人1);
            this.Controls.Add(this.lbl检测人2);
            this.Controls.Add(this.txt检测人2);
            this.Controls.Add(this.lbl计算人);
            this.Controls.Add(this.txt计算人);
            this.Controls.Add(this.lbl见证人);
            this.Controls.Add(this.txt见证人);
            this.Controls.Add(this.lbl审核人);
            this.Controls.Add(this.txt审核人);
            this.Controls.Add(this.lbl批准人);
            this.Controls.Add(this.txt批准人);
            this.Controls.Add(this.lbl负责人);
            this.Controls.Add(this.txt负责人);
            this.Controls.Add(this.lbl签名类型);
            this.Controls.Add(this.txt签名类型);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPersonInfo";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbl检测人1;
        private System.Windows.Forms.TextBox txt检测人1;
        private System.Windows.Forms.Label lbl检测人2;
        private System.Windows.Forms.TextBox txt检测人2;
        private System.Windows.Forms.Label lbl计算人;
        private System.Windows.Forms.TextBox txt计算人;
        private System.Windows.Forms.Label lbl见证人;
        private System.Windows.Forms.TextBox txt见证人;
        private System.Windows.Forms.Label lbl审核人;
        private System.Windows.Forms.TextBox txt审核人;
        private System.Windows.Forms.Label lbl批准人;
        private System.Windows.Forms.TextBox txt批准人;
        private System.Windows.Forms.Label lbl负责人;
        private System.Windows.Forms.TextBox txt负责人;
        private System.Windows.Forms.Label lbl签名类型;
        private System.Windows.Forms.TextBox txt签名类型;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
    }
}
