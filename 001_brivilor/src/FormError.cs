using System;
using System.Windows.Forms;

namespace brivilor
{
    /// <summary>
    /// 修正方式：0 样芯修正量（MPa，相加），1 样芯修正系数（相乘），2 龄期修正系数
    /// </summary>
    public partial class FormError : Form
    {
        private readonly int is修正量;
        private readonly float value;
        private readonly float? errorAbsolute;
        private readonly float? errorRelative;
        private readonly float 龄期系数;
        private readonly bool is样本修正量;

        public FormError(int is修正量, float value, float? errorAbsolute, float? errorRelative, float 龄期系数, bool 标准龄期修正, bool is样本修正量)
        {
            InitializeComponent();
            this.is修正量 = is修正量;
            this.value = value;
            this.errorAbsolute = errorAbsolute;
            this.errorRelative = errorRelative;
            this.龄期系数 = 龄期系数;
            this.is样本修正量 = is样本修正量;
            chk标准龄期修正.Checked = 标准龄期修正;
            // No button is checked in the designer, so this always raises CheckedChanged, which
            // fills the value box.
            (is修正量 == 0 ? rdo修正量 : is修正量 == 1 ? rdo修正系数 : rdo龄期).Checked = true;
        }

        public int Is修正量 => rdo修正量.Checked ? 0 : rdo修正系数.Checked ? 1 : 2;

        public float Value => (float)numValue.Value;

        public bool DayAgeStandard => chk标准龄期修正.Checked;

        private void rdo_CheckedChanged(object sender, EventArgs e)
        {
            if (!((RadioButton)sender).Checked) return;
            var mode = sender == rdo修正量 ? 0 : sender == rdo修正系数 ? 1 : 2;
            // Mode 2 shows the component's age factor, which the computation sets by itself.
            // Under the sample correction, modes 0 and 1 take this sample's core suggestion when
            // it has core pairs. Otherwise the stored value stays for its own mode, and another
            // mode starts from its neutral value: adding 0 or multiplying by 1.
            var suggestion = mode == 0 ? errorAbsolute : errorRelative;
            if (mode == 2) numValue.Value = (decimal)龄期系数;
            else if (is样本修正量 && suggestion != null) numValue.Value = (decimal)suggestion.Value;
            else numValue.Value = mode == is修正量 ? (decimal)value : mode;
            numValue.Enabled = mode != 2;
            chk标准龄期修正.Enabled = mode == 2;
        }
    }
}
