using System.Windows.Forms;

namespace brivilor
{
    /// <summary>
    /// 批量增加构件的数量
    /// </summary>
    public partial class FormAddComponents : Form
    {
        public FormAddComponents()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 要增加的构件数，至少 1 个
        /// </summary>
        public int Count => (int)numCount.Value;
    }
}
