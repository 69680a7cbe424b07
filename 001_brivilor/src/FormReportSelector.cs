using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace brivilor
{
    /// <summary>
    /// 报表模板的类型：.grf 模板为 Grid，.repx 模板为 DevExprocessReporting
    /// </summary>
    public enum ConfigType
    {
        Grid,
        DevExprocessReporting
    }

    /// <summary>
    /// 选择报表模板（exe 旁的 Report 文件夹）和导出格式
    /// </summary>
    public partial class FormReportSelector : Form
    {
        /// <summary>
        /// 报表模板所在的文件夹
        /// </summary>
        internal static string ReportFolder => Path.Combine(Application.StartupPath, "Report");

        public FormReportSelector()
        {
            InitializeComponent();
            // The batch templates (named 批处理…) are listed by FormBatchSelector only.
            cmbTemplate.Items.AddRange(Directory.GetFiles(ReportFolder).Select(Path.GetFileName)
                .Where(f => (Path.GetExtension(f).ToLower() == ".grf" || Path.GetExtension(f).ToLower() == ".repx")
                            && !f.StartsWith(FormBatchSelector.BatchPrefix))
                .ToArray<object>());
            if (cmbTemplate.Items.Count > 0) cmbTemplate.SelectedIndex = 0;
            cmbExtension.SelectedIndex = 0;
        }

        public ConfigType ConfigType => Path.GetExtension(TemplateFileName).ToLower() == ".repx"
            ? ConfigType.DevExprocessReporting
            : ConfigType.Grid;

        /// <summary>
        /// 模板的路径文件名
        /// </summary>
        public string ConfigFileName => Path.Combine(ReportFolder, TemplateFileName);

        /// <summary>
        /// 模板的文件名
        /// </summary>
        public string TemplateFileName => (string)cmbTemplate.SelectedItem;

        /// <summary>
        /// 导出格式：xls、xlsx、doc、docx、txt、pdf
        /// </summary>
        public string Extension => (string)cmbExtension.SelectedItem;
    }
}
