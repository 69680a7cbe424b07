using gregn6Lib;

namespace Common
{
    /// <summary>
    /// Grid++Report 报表帮助类
    /// </summary>
    public class GridReportHelper
    {
        /// <summary>
        /// 导出 Word
        /// </summary>
        /// <param name="reportFileName">报表文件名</param>
        /// <param name="xmlData">报表数据</param>
        /// <param name="exportFileName">导出的路径文件名</param>
        public static bool ExportWord(string reportFileName, string xmlData, string exportFileName)
        {
            // Each export uses a fresh report: template file first, then XML data, then the file
            // is written. Because of &&, nothing is exported when the data fails to load, and the
            // method returns false.
            var grid = new GridppReport();
            grid.LoadFromFile(reportFileName);

            // The Word export is produced as RTF.
            return grid.LoadDataFromXML(xmlData) && grid.ExportDirect(GRExportType.gretRTF, exportFileName, false, true);
        }

        /// <summary>
        /// 导出 Excel (xls)
        /// </summary>
        /// <param name="reportFileName">报表文件名</param>
        /// <param name="xmlData">报表数据</param>
        /// <param name="exportFileName">导出的路径文件名</param>
        public static bool ExportXls(string reportFileName, string xmlData, string exportFileName)
        {
            var grid = new GridppReport();
            grid.LoadFromFile(reportFileName);

            // Same order as ExportWord; only the export type differs.
            return grid.LoadDataFromXML(xmlData) && grid.ExportDirect(GRExportType.gretXLS, exportFileName, false, true);
        }

        /// <summary>
        /// 导出 Excel (xlsx)
        /// </summary>
        /// <param name="reportFileName">报表文件名</param>
        /// <param name="xmlData">报表数据</param>
        /// <param name="exportFileName">导出的路径文件名</param>
        public static bool ExportXlsx(string reportFileName, string xmlData, string exportFileName)
        {
            var grid = new GridppReport();
            grid.LoadFromFile(reportFileName);

            return grid.LoadDataFromXML(xmlData) && grid.ExportDirect(GRExportType.gretXLSX, exportFileName, false, true);
        }

        /// <summary>
        /// 导出 txt
        /// </summary>
        /// <param name="reportFileName">报表文件名</param>
        /// <param name="xmlData">报表数据</param>
        /// <param name="exportFileName">导出的路径文件名</param>
        public static bool ExportTxt(string reportFileName, string xmlData, string exportFileName)
        {
            var grid = new GridppReport();
            grid.LoadFromFile(reportFileName);

            return grid.LoadDataFromXML(xmlData) && grid.ExportDirect(GRExportType.gretTXT, exportFileName, false, true);
        }

        /// <summary>
        /// 导出 Pdf
        /// </summary>
        /// <param name="reportFileName">报表文件名</param>
        /// <param name="xmlData">报表数据</param>
        /// <param name="exportFileName">导出的路径文件名</param>
        public static bool ExportPdf(string reportFileName, string xmlData, string exportFileName)
        {
            GridppReport grid = new GridppReport();
            grid.LoadFromFile(reportFileName);

            return grid.LoadDataFromXML(xmlData) && grid.ExportDirect(GRExportType.gretPDF, exportFileName, false, true);
        }

        /// <summary>
        /// 打印预览
        /// </summary>
        /// <param name="reportFileName">报表文件名</param>
        /// <param name="xmlData">报表数据</param>
        public static void PrintPreview(string reportFileName, string xmlData)
        {
            GridppReport grid = new GridppReport();
            grid.LoadFromFile(reportFileName);

            // The preview opens only when the data loads; otherwise nothing is shown and no error
            // is reported.
            if (grid.LoadDataFromXML(xmlData))
                grid.PrintPreview(false);
        }
    }
}
