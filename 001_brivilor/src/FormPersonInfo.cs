using System;
using System.Windows.Forms;
using Model;

namespace brivilor
{
    /// <summary>
    /// 报告人员：检测人、计算人、见证人、审核人、批准人、负责人和签名类型
    /// </summary>
    public partial class FormPersonInfo : Form
    {
        /// <summary>
        /// A new object built from the boxes when OK is pressed, so Cancel leaves the caller's
        /// object untouched. Until then it is null.
        /// </summary>
        public PersonInfo PersonInfo { get; private set; }

        public FormPersonInfo(PersonInfo personInfo)
        {
            InitializeComponent();
            // A file without a person block has no PersonInfo; the boxes then start empty.
            personInfo = personInfo ?? new PersonInfo();
            txt检测人1.Text = personInfo.检测人1;
            txt检测人2.Text = personInfo.检测人2;
            txt计算人.Text = personInfo.计算人;
            txt见证人.Text = personInfo.见证人;
            txt审核人.Text = personInfo.审核人;
            txt批准人.Text = personInfo.批准人;
            txt负责人.Text = personInfo.负责人;
            txt签名类型.Text = personInfo.PersonType;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            PersonInfo = new PersonInfo
            {
                检测人1 = txt检测人1.Text,
                检测人2 = txt检测人2.Text,
                计算人 = txt计算人.Text,
                见证人 = txt见证人.Text,
                审核人 = txt审核人.Text,
                批准人 = txt批准人.Text,
                负责人 = txt负责人.Text,
                PersonType = txt签名类型.Text
            };
        }
    }
}
