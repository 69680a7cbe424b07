namespace brivilor
{
    partial class FormRebound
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRebound));
            this.dgvRebound = new System.Windows.Forms.DataGridView();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAreaName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRebound = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCarbide = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRebound)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvRebound
            // 
            resources.ApplyResources(this.dgvRebound, "dgvRebound");
            this.dgvRebound.AllowUserToAddRows = false;
            this.dgvRebound.AllowUserToDeleteRows = false;
            this.dgvRebound.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRebound.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colName,
            this.colAreaName,
            this.colRebound,
            this.colCarbide});
            this.dgvRebound.Name = "dgvRebound";
            this.dgvRebound.RowHeadersVisible = false;
            this.dgvRebound.RowTemplate.Height = 23;
            // 
            // colName
            // 
            this.colName.DataPropertyName = "Name";
            resources.ApplyResources(this.colName, "colName");
            this.colName.Name = "colName";
            this.colName.ReadOnly = true;
            // 
            // colAreaName
            // 
            this.colAreaName.DataPropertyName = "AreaName";
            resources.ApplyResources(this.colAreaName, "colAreaName");
            this.colAreaName.Name = "colAreaName";
            this.colAreaName.ReadOnly = true;
            // 
            // colRebound
            // 
            this.colRebound.DataPropertyName = "Rebound";
            resources.ApplyResources(this.colRebound, "colRebound");
            this.colRebound.Name = "colRebound";
            // 
            // colCarbide
            // 
            this.colCarbide.DataPropertyName = "Carbide";
            resources.ApplyResources(this.colCarbide, "colCarbide");
            this.colCarbide.Name = "colCarbide";
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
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
            // FormRebound
            // 
            this.AcceptButton = this.btnOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.dgvRebound);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormRebound";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.dgvRebound)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvRebound;
        private System.Windows.Forms.DataGridViewTextBoxColumn colName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAreaName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRebound;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCarbide;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
    }
}
