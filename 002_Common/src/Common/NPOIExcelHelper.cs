/*
 * Reads one sheet of an .xls workbook into a DataTable whose cells are all strings. Import and
 * ImportExt both go through Read and differ only in whether rows whose first cell is not a number
 * are dropped. CellText turns each cell into text, including a formula's cached result.
 * SheetExists opens the file on its own to look up a sheet by name.
 */
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using System;
using System.Data;
using System.IO;

namespace Common
{
    /// <summary>
    /// 用 NPOI 读取 Excel（xls）表格
    /// </summary>
    public static class NPOIExcelHelper
    {
        /// <summary>
        /// 读取工作表：列名取自 headerRowIndex 行，其后每一行都成为一行单元格文本。
        /// </summary>
        public static DataTable Import(string fileName, int sheetIndex, int headerRowIndex)
        {
            return Read(fileName, sheetIndex, headerRowIndex, false);
        }

        /// <summary>
        /// 读取工作表的表体：列名同 Import，只取第一格为数字的行。
        /// </summary>
        public static DataTable ImportExt(string fileName, int sheetIndex, int headerRowIndex)
        {
            return Read(fileName, sheetIndex, headerRowIndex, true);
        }

        /// <summary>
        /// 是否含有指定名称的工作表
        /// </summary>
        public static bool SheetExists(string fileName, string sheetName)
        {
            using (var fs = File.OpenRead(fileName))
            {
                return new HSSFWorkbook(fs).GetSheet(sheetName) != null;
            }
        }

        private static DataTable Read(string fileName, int sheetIndex, int headerRowIndex, bool bodyOnly)
        {
            ISheet sheet;
            using (var fs = File.OpenRead(fileName))
            {
                // The sheet is still used after the using block closes the file, because the
                // workbook read the stream when it was constructed.
                sheet = new HSSFWorkbook(fs).GetSheetAt(sheetIndex);
            }
            var dt = new DataTable(sheet.SheetName);
            var header = sheet.GetRow(headerRowIndex);
            // Each header cell up to LastCellNum gives one column, and LastCellNum is one past the
            // last cell's index; a header of F0, F1, F2 gives three columns.
            for (int i = 0; i < header.LastCellNum; i++)
            {
                dt.Columns.Add(CellText(header.GetCell(i)));
            }
            // Rows run from just below the header to LastRowNum inclusive. Absent rows are
            // skipped, and cells to the right of the header's width are never read.
            for (int r = headerRowIndex + 1; r <= sheet.LastRowNum; r++)
            {
                var row = sheet.GetRow(r);
                if (row == null) continue;
                // ImportExt keeps a row only when its first cell's text parses as a double, so
                // caption and label rows fall out; the test's strength sheet keeps just 39.8, 40
                // and 40.2.
                if (bodyOnly && !double.TryParse(CellText(row.GetCell(0)), out _)) continue;
                var dr = dt.NewRow();
                for (int i = 0; i < dt.Columns.Count; i++)
                {
                    dr[i] = CellText(row.GetCell(i));
                }
                dt.Rows.Add(dr);
            }
            return dt;
        }

        private static string CellText(ICell cell)
        {
            if (cell == null) return "";
            var type = cell.CellType == CellType.Formula ? cell.CachedFormulaResultType : cell.CellType;
            switch (type)
            {
                case CellType.Numeric:
                    // double.ToString drops trailing zeros, so 40.0 reads as "40".
                    return cell.NumericCellValue.ToString();
                case CellType.Boolean:
                    return cell.BooleanCellValue.ToString();
                case CellType.String:
                    return cell.StringCellValue;
                default:
                    return "";
            }
        }
    }
}
