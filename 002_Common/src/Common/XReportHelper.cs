/*
 * Loads a DevExpress report layout from a file, binds a DataSet as its data source, and then
 * either exports the report to one file format or opens a ribbon preview window. Each method
 * reloads the layout, so nothing is shared between calls. The export methods return true on every
 * path that finishes, and load or export failures come out as exceptions.
 */
using DevExpress.XtraReports.UI;
using System.Data;

namespace Common
{
    public class XReportHelper
    {
        /// <summary>
        /// docx
        /// </summary>
        /// <param name="reportFileName"></param>
        /// <param name="dataSet"></param>
        /// <param name="exportFileName"></param>
        /// <returns></returns>
        public static bool ExportWord(string reportFileName, DataSet dataSet, string exportFileName)
        {
            XtraReport rep = XtraReport.FromFile(reportFileName);
            // The whole DataSet is bound, so the table each band reads is chosen by the data
            // members saved in the layout, not here.
            rep.DataSource = dataSet;
            // Asks the Word export to lay content out as tables and to keep the report's row
            // heights.
            rep.ExportOptions.Docx.TableLayout = true;
            rep.ExportOptions.Docx.KeepRowHeight = true;
            rep.ExportToDocx(exportFileName);
            return true;
        }

        /// <summary>
        /// bmp
        /// </summary>
        /// <param name="reportFileName"></param>
        /// <param name="dataSet"></param>
        /// <param name="exportFileName"></param>
        /// <returns></returns>
        public static bool ExportBmp(string reportFileName, DataSet dataSet, string exportFileName)
        {
            XtraReport rep = XtraReport.FromFile(reportFileName);
            rep.DataSource = dataSet;
            // The image format is passed explicitly, so the extension of exportFileName does not
            // choose it.
            rep.ExportToImage(exportFileName, System.Drawing.Imaging.ImageFormat.Bmp);
            return true;
        }

        /// <summary>
        /// jpg
        /// </summary>
        /// <param name="reportFileName"></param>
        /// <param name="dataSet"></param>
        /// <param name="exportFileName"></param>
        /// <returns></returns>
        public static bool ExportJpg(string reportFileName, DataSet dataSet, string exportFileName)
        {
            XtraReport rep = XtraReport.FromFile(reportFileName);
            rep.DataSource = dataSet;
            rep.ExportToImage(exportFileName, System.Drawing.Imaging.ImageFormat.Jpeg);
            return true;
        }


        public static bool ExportPng(string reportFileName, DataSet dataSet, string exportFileName)
        {
            XtraReport rep = XtraReport.FromFile(reportFileName);
            rep.DataSource = dataSet;
            rep.ExportToImage(exportFileName, System.Drawing.Imaging.ImageFormat.Png);
            return true;
        }

        public static bool ExportPdf(string reportFileName, DataSet dataSet, string exportFileName)
        {
            XtraReport rep = XtraReport.FromFile(reportFileName);
            rep.DataSource = dataSet;
            rep.ExportToPdf(exportFileName);
            return true;
        }

        public static bool ExportTxt(string reportFileName, DataSet dataSet, string exportFileName)
        {
            XtraReport rep = XtraReport.FromFile(reportFileName);
            rep.DataSource = dataSet;
            rep.ExportToText(exportFileName);
            return true;
        }

        public static bool ExportXls(string reportFileName, DataSet dataSet, string exportFileName)
        {
            XtraReport rep = XtraReport.FromFile(reportFileName);
            rep.DataSource = dataSet;
            // Excel output turns hyperlinks off, writes every page into one file, shows grid
            // lines, and writes cell values as text rather than typed values.
            rep.ExportOptions.Xls.ExportHyperlinks = false;
            rep.ExportOptions.Xls.ExportMode = DevExpress.XtraPrinting.XlsExportMode.SingleFile;
            rep.ExportOptions.Xls.ShowGridLines = true;
            rep.ExportOptions.Xls.TextExportMode = DevExpress.XtraPrinting.TextExportMode.Text;
            rep.ExportToXls(exportFileName);
            return true;
        }
        public static bool ExportXlsx(string reportFileName, DataSet dataSet, string exportFileName)
        {
            XtraReport rep = XtraReport.FromFile(reportFileName);
            rep.DataSource = dataSet;
            // Mirrors the XLS settings for the XLSX exporter, so both spreadsheet formats come out
            // alike.
            rep.ExportOptions.Xlsx.ExportHyperlinks = false;
            rep.ExportOptions.Xlsx.ExportMode = DevExpress.XtraPrinting.XlsxExportMode.SingleFile;
            rep.ExportOptions.Xlsx.ShowGridLines = true;
            rep.ExportOptions.Xlsx.TextExportMode = DevExpress.XtraPrinting.TextExportMode.Text;
            rep.ExportToXlsx(exportFileName);
            return true;
        }
        public static bool ExportHtml(string reportFileName, DataSet dataSet, string exportFileName)
        {
            XtraReport rep = XtraReport.FromFile(reportFileName);
            rep.DataSource = dataSet;
            rep.ExportToHtml(exportFileName);
            return true;
        }

        public static void PrintPreview(string reportFileName, DataSet dataSet)
        {
            // Opens the report in a ribbon preview window instead of writing a file, and no value
            // is returned.
            XtraReport rep = XtraReport.FromFile(reportFileName);
            rep.DataSource = dataSet;
            rep.ShowRibbonPreview();
        }
    }
}
