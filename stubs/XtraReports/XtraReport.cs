// Stand-in for DevExpress XtraReports (DevExpress.XtraReports.UI, DevExpress.XtraPrinting),
// which no registry serves here. It keeps only the members that Common.XReportHelper calls.
// It does not lay out a report: FromFile reads the template file (a missing one throws as the
// engine does), every ExportTo… writes each table of the DataSource with its column names and
// rows as text to the named file whatever the format, and the preview shows that data in a window.
using System;
using System.Data;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraPrinting
{
    public enum XlsExportMode { SingleFile, SingleFilePageByPage, DifferentFiles }
    public enum XlsxExportMode { SingleFile, SingleFilePageByPage, DifferentFiles }
    public enum TextExportMode { Value, Text }

    public class DocxExportOptions
    {
        public bool TableLayout { get; set; }
        public bool KeepRowHeight { get; set; }
    }

    public class XlsExportOptions
    {
        public bool ExportHyperlinks { get; set; }
        public XlsExportMode ExportMode { get; set; }
        public bool ShowGridLines { get; set; }
        public TextExportMode TextExportMode { get; set; }
    }

    public class XlsxExportOptions
    {
        public bool ExportHyperlinks { get; set; }
        public XlsxExportMode ExportMode { get; set; }
        public bool ShowGridLines { get; set; }
        public TextExportMode TextExportMode { get; set; }
    }

    public class ExportOptions
    {
        public DocxExportOptions Docx { get; } = new DocxExportOptions();
        public XlsExportOptions Xls { get; } = new XlsExportOptions();
        public XlsxExportOptions Xlsx { get; } = new XlsxExportOptions();
    }
}

namespace DevExpress.XtraReports.UI
{
    using DevExpress.XtraPrinting;

    public class XtraReport
    {
        private string layout;

        public object DataSource { get; set; }

        public ExportOptions ExportOptions { get; } = new ExportOptions();

        public static XtraReport FromFile(string path)
        {
            return new XtraReport { layout = File.ReadAllText(path) };
        }

        public void ExportToDocx(string path) { Write(path); }
        public void ExportToImage(string path, ImageFormat format) { Write(path); }
        public void ExportToPdf(string path) { Write(path); }
        public void ExportToText(string path) { Write(path); }
        public void ExportToXls(string path) { Write(path); }
        public void ExportToXlsx(string path) { Write(path); }
        public void ExportToHtml(string path) { Write(path); }

        public void ShowRibbonPreview()
        {
            var form = new Form { Text = "Print preview", Width = 800, Height = 600 };
            form.Controls.Add(new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill, Text = ToText().Replace("\n", Environment.NewLine) });
            form.ShowDialog();
        }

        private void Write(string path)
        {
            File.WriteAllText(path, ToText());
        }

        private string ToText()
        {
            var ds = DataSource as DataSet;
            if (ds == null) return "";
            return string.Concat(ds.Tables.Cast<DataTable>().Select(t => t.TableName + "\n"
                + string.Join("\t", t.Columns.Cast<DataColumn>().Select(c => c.ColumnName)) + "\n"
                + string.Concat(t.Rows.Cast<DataRow>().Select(r => string.Join("\t", r.ItemArray) + "\n")) + "\n"));
        }
    }
}
