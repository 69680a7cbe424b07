/*
 * Shows five batch result strings, as given, in read-only boxes, and OK or Cancel closes the
 * dialog with the matching result.
 */
using System.Windows.Forms;

namespace brivilor
{
    /// <summary>
    /// 显示批处理结果，由用户确认后再导出批处理报表
    /// </summary>
    public partial class FormBatchSelector1 : Form
    {
        /// <summary>
        /// Each argument goes unchanged into its matching box.
        /// </summary>
        public FormBatchSelector1(string min, string mean, string standardDeviation, string estimate, string coreCorrection)
        {
            InitializeComponent();
            txtMin.Text = min;
            txtMean.Text = mean;
            txtStandardDeviation.Text = standardDeviation;
            txtEstimate.Text = estimate;
            txtCoreCorrection.Text = coreCorrection;
        }
    }
}
