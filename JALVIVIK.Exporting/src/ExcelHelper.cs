/*
 * Reads one worksheet of a .xls or .xlsx file into a DataTable of text columns, and writes a
 * DataTable out to a new workbook file. Both import overloads open the file with shared access,
 * let WorkbookFactory choose the format, and pass the chosen sheet to SheetToDt, which turns every
 * cell into text. The two export overloads differ only in the workbook type they create. Export
 * lays out an optional title row, an optional subtitle row, a header row and the data rows, then
 * writes the file, replacing any existing one.
 */
using System;
using System.Data;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using NPOI.XSSF.UserModel;

namespace JALVIVIK.Exporting
{
    /// <summary>
    /// Excel 导入导出（xls / xlsx）
    /// </summary>
    public static class ExcelHelper
    {
        #region 导入
        /// <summary>
        /// 读取工作表到 DataTable
        /// </summary>
        /// <param name="filePath">文件路径（.xls 或 .xlsx）</param>
        /// <param name="sheetIndex">工作表序号（从0开始）</param>
        /// <param name="startRow">起始行（从0开始）</param>
        /// <param name="isColumnName">起始行是否为列名；否则列名为 Column1、Column2…</param>
        public static DataTable ImportExceltoDt(string filePath, int sheetIndex, int startRow, bool isColumnName = false)
        {
            // FileShare.ReadWrite lets the file be opened even when another handle already has it
            // open for writing.
            using (FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                // WorkbookFactory picks the HSSF or XSSF reader from the file content, not from
                // the extension.
                IWorkbook workbook = WorkbookFactory.Create(fs);
                return SheetToDt(workbook.GetSheetAt(sheetIndex), startRow, isColumnName);
            }
        }

        /// <summary>
        /// 读取工作表到 DataTable
        /// </summary>
        /// <param name="sheetName">工作表名称；不存在该名称时按数字理解为第几个工作表（从1开始）</param>
        public static DataTable ImportExceltoDt(string filePath, string sheetName, int startRow, bool isColumnName = false)
        {
            using (FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                IWorkbook workbook = WorkbookFactory.Create(fs);
                ISheet sheet = workbook.GetSheet(sheetName);
                // The sheet is looked up by name first; for example "2" with no sheet named "2"
                // selects the second sheet (index 1), but only when the number is between 1 and
                // NumberOfSheets.
                if (sheet == null && int.TryParse(sheetName, out int index) && index > 0 && index <= workbook.NumberOfSheets)
                    sheet = workbook.GetSheetAt(index - 1);
                if (sheet == null)
                    throw new Exception($"工作表【{sheetName}】不存在");
                return SheetToDt(sheet, startRow, isColumnName);
            }
        }

        /// <summary>
        /// Columns.Add(name) creates string columns, so every value arrives as text and missing
        /// cells stay DBNull.
        /// </summary>
        private static DataTable SheetToDt(ISheet sheet, int startRow, bool isColumnName)
        {
            DataTable dt = new DataTable(sheet.SheetName);
            DataFormatter formatter = new DataFormatter();
            // The evaluator makes formula cells format as their computed result rather than their
            // formula text.
            IFormulaEvaluator evaluator = sheet.Workbook.GetCreationHelper().CreateFormulaEvaluator();
            // A negative startRow is treated as 0.
            int first = Math.Max(startRow, 0);
            if (isColumnName)
            {
                IRow header = sheet.GetRow(first);
                if (header != null)
                {
                    // LastCellNum is one past the last cell index, so c visits every position in
                    // the header row, including blank ones.
                    for (int c = 0; c < header.LastCellNum; c++)
                    {
                        string name = formatter.FormatCellValue(header.GetCell(c), evaluator).Trim();
                        // Empty or repeated names are replaced by their position; for example
                        // headers "Name", "" and "Name" give Name, Column2 and Column3.
                        if (string.IsNullOrEmpty(name) || dt.Columns.Contains(name)) name = "Column" + (c + 1);
                        dt.Columns.Add(name);
                    }
                }
                // The header row is skipped for data even when that row did not exist.
                first++;
            }
            for (int r = first; r <= sheet.LastRowNum; r++)
            {
                IRow row = sheet.GetRow(r);
                // Rows that were never created in the sheet are skipped. For existing rows, the
                // while loop below adds positional columns until the table is as wide as the row;
                // for example two columns and a four-cell row add Column3 and Column4.
                if (row == null) continue;
                while (dt.Columns.Count < row.LastCellNum) dt.Columns.Add("Column" + (dt.Columns.Count + 1));
                DataRow dr = dt.NewRow();
                bool empty = true;
                for (int c = 0; c < row.LastCellNum; c++)
                {
                    ICell cell = row.GetCell(c);
                    if (cell == null) continue;
                    // Date-formatted numeric cells always use the yyyy-MM-dd HH:mm:ss pattern,
                    // whatever display format the cell has; all other cells are formatted as Excel
                    // would display them.
                    string value = cell.CellType == CellType.Numeric && DateUtil.IsCellDateFormatted(cell)
                        ? cell.DateCellValue?.ToString("yyyy-MM-dd HH:mm:ss")
                        : formatter.FormatCellValue(cell, evaluator);
                    // A row counts as empty only if every present cell formats to an empty string.
                    if (!string.IsNullOrEmpty(value)) empty = false;
                    dr[c] = value;
                }
                // 空行不读入
                if (!empty) dt.Rows.Add(dr);
            }
            return dt;
        }
        #endregion

        #region 导出
        /// <summary>
        /// 导出到 Excel 2003（.xls）
        /// </summary>
        /// <param name="dt">数据</param>
        /// <param name="title">工作表名称及标题</param>
        /// <param name="topTitle">副标题，'|' 分隔为左、中、右三段</param>
        /// <param name="filePath">保存路径</param>
        public static bool ExportDTtoExcel2003(DataTable dt, string title, string topTitle, string filePath)
        {
            // HSSFWorkbook writes the binary .xls format, so filePath should carry that extension.
            return Export(new HSSFWorkbook(), dt, title, topTitle, filePath);
        }

        /// <summary>
        /// 导出到 Excel 2007（.xlsx）
        /// </summary>
        public static bool ExportDtToExcel(DataTable dt, string title, string topTitle, string filePath)
        {
            // XSSFWorkbook writes the .xlsx format.
            return Export(new XSSFWorkbook(), dt, title, topTitle, filePath);
        }

        private static bool Export(IWorkbook workbook, DataTable dt, string title, string topTitle, string filePath)
        {
            if (dt == null) return false;
            // cols is at least 1, so the title merge and the subtitle split still work when the
            // table has no columns.
            int cols = Math.Max(dt.Columns.Count, 1);
            // CreateSafeSheetName makes the title a valid sheet name by replacing disallowed
            // characters and limiting the length; an empty title uses "Sheet1".
            ISheet sheet = workbook.CreateSheet(WorkbookUtil.CreateSafeSheetName(string.IsNullOrEmpty(title) ? "Sheet1" : title));

            // The three styles are created once and shared by all cells, which keeps the
            // workbook's style count constant however many rows are written.
            ICellStyle titleStyle = workbook.CreateCellStyle();
            IFont titleFont = workbook.CreateFont();
            titleFont.FontHeightInPoints = 16;
            titleFont.IsBold = true;
            titleStyle.SetFont(titleFont);
            titleStyle.Alignment = HorizontalAlignment.Center;

            ICellStyle headStyle = workbook.CreateCellStyle();
            IFont headFont = workbook.CreateFont();
            headFont.IsBold = true;
            headStyle.SetFont(headFont);
            headStyle.Alignment = HorizontalAlignment.Center;
            headStyle.BorderBottom = headStyle.BorderTop = headStyle.BorderLeft = headStyle.BorderRight = BorderStyle.Thin;

            ICellStyle bodyStyle = workbook.CreateCellStyle();
            bodyStyle.BorderBottom = bodyStyle.BorderTop = bodyStyle.BorderLeft = bodyStyle.BorderRight = BorderStyle.Thin;

            int rowIndex = 0;
            // 标题
            if (!string.IsNullOrEmpty(title))
            {
                ICell cell = sheet.CreateRow(rowIndex).CreateCell(0);
                cell.SetCellValue(title);
                cell.CellStyle = titleStyle;
                // The title is merged across all data columns only when there is more than one,
                // because a one-cell merge is not needed.
                if (cols > 1) sheet.AddMergedRegion(new CellRangeAddress(rowIndex, rowIndex, 0, cols - 1));
                rowIndex++;
            }
            // 副标题：左、中、右
            if (!string.IsNullOrEmpty(topTitle))
            {
                IRow row = sheet.CreateRow(rowIndex);
                string[] parts = topTitle.Split('|');
                // For example 7 columns and 3 parts give a width of 2: parts take columns 0–1, 2–3
                // and 4–6, and the last part takes the remainder. With 2 columns and 3 parts the
                // width is 1 and the third part is dropped, because it would start past the last
                // column.
                int width = Math.Max(cols / parts.Length, 1);
                for (int i = 0; i < parts.Length && i * width < cols; i++)
                {
                    int last = i == parts.Length - 1 ? cols - 1 : Math.Min(i * width + width - 1, cols - 1);
                    row.CreateCell(i * width).SetCellValue(parts[i]);
                    if (last > i * width) sheet.AddMergedRegion(new CellRangeAddress(rowIndex, rowIndex, i * width, last));
                }
                rowIndex++;
            }
            // 列头
            IRow headRow = sheet.CreateRow(rowIndex++);
            // Header cells use ColumnName, not Caption.
            for (int c = 0; c < dt.Columns.Count; c++)
            {
                ICell cell = headRow.CreateCell(c);
                cell.SetCellValue(dt.Columns[c].ColumnName);
                cell.CellStyle = headStyle;
            }
            // 数据
            foreach (DataRow dr in dt.Rows)
            {
                IRow row = sheet.CreateRow(rowIndex++);
                for (int c = 0; c < dt.Columns.Count; c++)
                {
                    ICell cell = row.CreateCell(c);
                    cell.CellStyle = bodyStyle;
                    object value = dr[c];
                    // DBNull leaves a bordered blank cell. Dates are written as text, not as Excel
                    // dates. All numeric types are stored as double, so a long or decimal keeps
                    // only about 15–17 significant digits.
                    switch (value)
                    {
                        case DBNull _: break;
                        case DateTime d: cell.SetCellValue(d.ToString("yyyy-MM-dd HH:mm:ss")); break;
                        case bool b: cell.SetCellValue(b); break;
                        case byte _: case short _: case int _: case long _: case float _: case double _: case decimal _:
                            cell.SetCellValue(Convert.ToDouble(value)); break;
                        default: cell.SetCellValue(value.ToString()); break;
                    }
                }
            }
            for (int c = 0; c < dt.Columns.Count; c++)
            {
                // Width is in 1/256 of a character, so each column is about 20 characters wide.
                sheet.SetColumnWidth(c, 20 * 256);
            }
            // FileMode.Create overwrites an existing file. Write errors propagate as exceptions;
            // the method returns false only when dt is null.
            using (FileStream fs = new FileStream(filePath, FileMode.Create, FileAccess.Write))
            {
                workbook.Write(fs);
            }
            return true;
        }
        #endregion
    }
}
