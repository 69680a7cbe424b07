/*
 * A copy-options dialog: the constructor sets the two count boxes' ranges from the current and
 * last row, then restores the last saved choices from the "CopyOption" config entry. Check boxes
 * pick which fields to copy, and the three radio buttons pick all rows, a row count (txtNum1) or a
 * count (txtNum2). OK rebuilds a Model.CopyOption from the controls, saves it under that same key
 * and exposes it through CopyOption. Cancel leaves the saved entry untouched and sets CopyOption
 * to null.
 */
using System;
using System.Windows.Forms;
using System.Linq;

namespace brivilor
{
    public partial class FormCopy : Form
    {
        public FormCopy(int currentRow, int maxRow)
        {
            InitializeComponent();
            // txtNum1 is bounded by row numbers and txtNum2 by how many rows follow the current
            // one; with currentRow 3 and maxRow 10 the ranges are 3..10 and 0..7.
            this.txtNum1.Minimum = currentRow;
            this.txtNum1.Maximum = maxRow;
            this.txtNum2.Minimum = 0;
            this.txtNum2.Maximum = maxRow - currentRow;

            // Both boxes start at their maximum; these values stay when nothing is saved or
            // loading fails.
            this.txtNum1.Value = this.txtNum1.Maximum;
            this.txtNum2.Value = this.txtNum2.Maximum;
            try
            {
                Model.CopyOption copyOption = Common.ClassHelper.Deserialize<Model.CopyOption>(Common.AppConfig.GetValue("CopyOption", true, null));
                if (copyOption != null)
                {
                    // Setting chkAll.Checked in code raises no Click, so the restored per-field
                    // states below are not overwritten by chkAll_Click.
                    chkAll.Checked = copyOption.All;
                    chk仪器型号.Checked = copyOption.仪器型号;
                    chk仪器检定号.Checked = copyOption.仪器检定号;
                    chk仪器率定值.Checked = copyOption.仪器率定值;
                    chk仪器编号.Checked = copyOption.仪器编号;

                    chk侧面状况.Checked = copyOption.测面状况;
                    chk名称后增加序号.Checked = copyOption.名称后增加序号;
                    // Assigning Checked raises CheckedChanged when the value changes, so the two
                    // dependent "add sequence" boxes get their enabled state from the restored
                    // values.
                    chk构件名称.Checked = copyOption.构件名称;
                    chk构件编号.Checked = copyOption.构件编号;
                    chk检测日期.Checked = copyOption.检测日期;
                    chk浇筑日期.Checked = copyOption.浇筑日期;
                    chk楼层.Checked = copyOption.楼层;
                    chk泵送.Checked = copyOption.泵送;
                    chk测区分布.Checked = copyOption.测区分布;
                    chk测试角度.Checked = copyOption.测试角度;
                    chk测试面.Checked = copyOption.测试面;
                    chk碳化.Checked = copyOption.碳化;
                    chk类型.Checked = copyOption.类型;
                    chk编号后增加序号.Checked = copyOption.编号后增加序号;
                    chk芯样修正.Checked = copyOption.芯样修正;
                    chk规程曲线.Checked = copyOption.规程曲线;
                    chk设计等级.Checked = copyOption.设计等级;

                    radioButton1.Checked = copyOption.IsCopyAll;
                    radioButton2.Checked = copyOption.IsCopyNextCount;
                    radioButton3.Checked = copyOption.IsCopyLast;
                    // A saved count outside the current range would make the Value setter throw,
                    // so it falls back to the maximum; with range 3..10, a saved 12 becomes 10.
                    if (copyOption.CopyNextCount <= this.txtNum1.Maximum && copyOption.CopyNextCount >= this.txtNum1.Minimum)
                    {
                        this.txtNum1.Value = copyOption.CopyNextCount;
                    }
                    else
                    {
                        this.txtNum1.Value = this.txtNum1.Maximum;
                    }

                    if (copyOption.CopyLastCount <= this.txtNum2.Maximum && copyOption.CopyLastCount >= this.txtNum2.Minimum)
                    {
                        this.txtNum2.Value = copyOption.CopyLastCount;
                    }
                    else
                    {
                        this.txtNum2.Value = this.txtNum2.Maximum;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private void chk构件名称_CheckedChanged(object sender, EventArgs e)
        {
            chk名称后增加序号.Enabled = chk构件名称.Checked;
        }

        private void chk构件编号_CheckedChanged(object sender, EventArgs e)
        {
            chk编号后增加序号.Enabled = chk构件编号.Checked;
        }

        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            this.txtNum1.Enabled = this.radioButton2.Checked;
        }

        private void radioButton3_CheckedChanged(object sender, EventArgs e)
        {
            this.txtNum2.Enabled = this.radioButton3.Checked;
        }

        /// <summary>
        /// Click runs after the box has toggled, so status is the new state. chkAll sits in panel1,
        /// so it is not among groupBox1's direct check boxes and is not reassigned here.
        /// </summary>
        private void chkAll_Click(object sender, EventArgs e)
        {
            var status = this.chkAll.Checked;
            foreach (var item in this.groupBox1.Controls.OfType<CheckBox>())
            {
                item.Checked = status;
            }
        }

        /// <summary>
        /// The caller reads CopyOption after the dialog closes with DialogResult.OK.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            this.CopyOption = new Model.CopyOption()
            {
                All = this.chkAll.Checked,
                仪器型号 = this.chk仪器型号.Checked,
                仪器检定号 = this.chk仪器检定号.Checked,
                仪器率定值 = this.chk仪器率定值.Checked,
                仪器编号 = this.chk仪器编号.Checked,

                测面状况 = this.chk侧面状况.Checked,
                名称后增加序号 = this.chk名称后增加序号.Checked,
                构件名称 = this.chk构件名称.Checked,
                构件编号 = this.chk构件编号.Checked,
                检测日期 = this.chk检测日期.Checked,
                浇筑日期 = this.chk浇筑日期.Checked,
                楼层 = this.chk楼层.Checked,
                泵送 = this.chk泵送.Checked,
                测区分布 = this.chk测区分布.Checked,
                测试角度 = this.chk测试角度.Checked,
                测试面 = this.chk测试面.Checked,
                碳化 = this.chk碳化.Checked,
                类型 = this.chk类型.Checked,
                编号后增加序号 = this.chk编号后增加序号.Checked,
                芯样修正 = this.chk芯样修正.Checked,
                规程曲线 = this.chk规程曲线.Checked,
                设计等级 = this.chk设计等级.Checked,

                IsCopyAll = this.radioButton1.Checked,
                IsCopyNextCount = this.radioButton2.Checked,
                IsCopyLast = this.radioButton3.Checked,
                CopyNextCount = this.txtNum1.Value,
                CopyLastCount = this.txtNum2.Value
            };
            // The same key the constructor reads, so the next dialog opens with these choices.
            Common.AppConfig.SetValue("CopyOption", Common.ClassHelper.Serialize(this.CopyOption));
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Null until OK is clicked, and reset to null by Cancel.
        /// </summary>
        public Model.CopyOption CopyOption { get; private set; }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.CopyOption = null;
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
