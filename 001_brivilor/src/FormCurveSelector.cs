/*
 * Lists the file names, without extensions, found in the Data folder beside the executable, and
 * returns the chosen one through FileName.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace brivilor
{
    /// <summary>
    /// 选择规程曲线：Data 目录下的曲线文件名（不含扩展名）
    /// </summary>
    public partial class FormCurveSelector : Form
    {
        /// <summary>
        /// The given curve until OK takes the selected one.
        /// </summary>
        public string FileName { get; private set; }

        public FormCurveSelector(string fileName)
        {
            InitializeComponent();
            FileName = fileName;
            // The list box is sorted, so names appear alphabetically rather than in directory
            // order.
            lstCurve.Items.AddRange(Directory.GetFiles(Path.Combine(Application.StartupPath, "Data"))
                .Select(Path.GetFileNameWithoutExtension).ToArray());
            lstCurve.SelectedItem = fileName;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // With no selection, the passed-in curve is kept.
            FileName = lstCurve.SelectedItem as string ?? FileName;
        }
    }
}
