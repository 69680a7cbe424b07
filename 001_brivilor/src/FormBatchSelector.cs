/*
 * Lets the user pick a batch report template and an export format. Templates are the .grf files in
 * the report folder whose names start with the batch prefix. Callers read the chosen path and
 * extension after the dialog closes.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace brivilor
{
    /// <summary>
    /// 选择批处理报表模板（Report 文件夹中以“批处理”开头的 .grf 模板）和导出格式
    /// </summary>
    public partial class FormBatchSelector : Form
    {
        /// <summary>
        /// 批处理报表模板的文件名前缀
        /// </summary>
        internal const string BatchPrefix = "批处理";

        public FormBatchSelector()
        {
            InitializeComponent();
            // Only bare file names are listed, and ConfigFileName joins the selection back onto
            // the report folder.
            cmbTemplate.Items.AddRange(Directory.GetFiles(FormReportSelector.ReportFolder, BatchPrefix + "*.grf")
                .Select(Path.GetFileName).ToArray<object>());
            // With no matching template, nothing is selected.
            if (cmbTemplate.Items.Count > 0) cmbTemplate.SelectedIndex = 0;
            cmbExtension.SelectedIndex = 0;
        }

        /// <summary>
        /// 模板的路径文件名
        /// </summary>
        public string ConfigFileName => Path.Combine(FormReportSelector.ReportFolder, (string)cmbTemplate.SelectedItem);

        /// <summary>
        /// 导出格式：xls、xlsx、doc、docx、txt
        /// </summary>
        public string Extension => (string)cmbExtension.SelectedItem;
    }
}
