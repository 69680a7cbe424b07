// Stand-in for the Grid++Report 6 COM library (gregn6Lib), which no registry serves here.
// It keeps only the members that Common.GridReportHelper calls. It does not lay out a report:
// it reads the template file, parses the XML data into a DataSet, writes every table of that
// data as text to the export file whatever the export type, and shows the data in a window
// as the print preview.
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace gregn6Lib
{
    public enum GRExportType
    {
        gretXLS,
        gretTXT,
        gretHTM,
        gretRTF,
        gretPDF,
        gretCSV,
        gretIMG,
        gretXLSX
    }

    public class GridppReport
    {
        private string template;
        private DataSet data;

        /// <summary>Reads the template; a missing file throws as the engine does.</summary>
        public bool LoadFromFile(string fileName)
        {
            template = File.ReadAllText(fileName);
            return true;
        }

        /// <summary>Parses the report data; false when the text is not XML of a data set.</summary>
        public bool LoadDataFromXML(string xmlData)
        {
            try
            {
                var ds = new DataSet();
                ds.ReadXml(new StringReader(xmlData));
                data = ds;
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public bool ExportDirect(GRExportType exportType, string fileName, bool showOptionDlg, bool openFile)
        {
            if (template == null || data == null) return false;
            File.WriteAllText(fileName, ToText(data));
            return true;
        }

        public void PrintPreview(bool showModal)
        {
            var form = new Form { Text = "Print preview", Width = 800, Height = 600 };
            form.Controls.Add(new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill, Text = ToText(data).Replace("\n", Environment.NewLine) });
            if (showModal) form.ShowDialog(); else form.Show();
        }

        private static string ToText(DataSet ds)
        {
            return string.Concat(ds.Tables.Cast<DataTable>().Select(t => t.TableName + "\n"
                + string.Join("\t", t.Columns.Cast<DataColumn>().Select(c => c.ColumnName)) + "\n"
                + string.Concat(t.Rows.Cast<DataRow>().Select(r => string.Join("\t", r.ItemArray) + "\n")) + "\n"));
        }
    }
}
