using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using Common;

namespace brivilor
{
    /// <summary>
    /// 系统设置：计算标准差的最少测区数、界面语言、操作权限
    /// </summary>
    public partial class FormSetting : Form
    {
        /// <summary>
        /// Starts from the constructor's value; OK sets it when the entered password matches the
        /// app setting "Password". Without that setting no password is accepted.
        /// </summary>
        public bool CanEdit { get; private set; }

        public FormSetting(bool canEdit)
        {
            InitializeComponent();
            CanEdit = canEdit;
            // A missing setting means 10, as in FormMain.
            nudCalcStdAreaDataCnt.Value = int.Parse(AppConfig.GetValue("CalcStdAreaDataCnt", false) ?? "10");
            // Item 0 is 中文, item 1 is English.
            cmbLanguage.SelectedIndex = Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName == "en" ? 1 : 0;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            AppConfig.SetValue("CalcStdAreaDataCnt", nudCalcStdAreaDataCnt.Value.ToString());
            var language = cmbLanguage.SelectedIndex == 1 ? "en" : "zh-CN";
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(language);
            AppConfig.SetValue("Language", language);
            if (Password.IsOk(txtPassword.Text, AppConfig.GetValue("Password", false)))
                CanEdit = true;
        }
    }
}
