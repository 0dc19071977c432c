/*
 * Worksheet helpers for writing log data to SpreadsheetGear workbooks: styled, bordered header
 * cells, plain cells, frozen panes, merged header ranges, column formats and widths. Index
 * conventions differ by method. worksheet.Cells[row, column] is zero-based, while the A1 address
 * strings built from GenerateColumnLetter and row numbers use 1-based columns and rows. The header
 * methods also widen each column they touch to at least DEFAULT_WIDTH.
 */
using System;
using LogParser.Domain;
using LogParser.Interfaces;
using SpreadsheetGear;

namespace LogParser.Utilities.Excel
{
    public static class Statics
    {
        /// <summary>
        /// Names of Excel's built-in cell styles.
        /// </summary>
        internal const string STYLE_NAME_HEADER = "Accent1";
        internal const string STYLE_NAME_HEADER_ALT = "Accent2";
        internal const string STYLE_NAME_SUBHEADER = "Accent3";
        internal const string STYLE_NAME_SUBHEADER_ALT = "Accent4";
        internal const string STYLE_NAME_NORMAL = "Normal";
        internal const string STYLE_NAME_BAD = "Bad";

        /// <summary>
        /// Addresses a cell in row 3. Only its EntireColumn is used, so the row number has no
        /// effect.
        /// </summary>
        internal const string COLUMNS_STRING_FORMAT = "{0}3";
        internal const string RANGE_STRING_FORMAT = "{0}{1}:{2}{3}";
        internal const string ROWS_STRING_FORMAT = "A{0}";

        internal const int DEFAULT_WIDTH = 120;

        private static void borderAround(IRange range)
        {
            var border = range.Borders;
            border.LineStyle = SpreadsheetGear.LineStyle.Continuous;
            border.Weight = BorderWeight.Thin;
        }

        internal static void SetHeader(ExcelConfiguration configuration, IWorksheet worksheet, int columnIndex, string headerText, IStyle style)
        {
            // The header row number and columnIndex are both 1-based and are converted here for
            // the zero-based Cells indexer.
            var range = worksheet.Cells[configuration.HeaderRowNumber - 1, columnIndex - 1];

            range.Value = headerText;

            range.Style = style;
            borderAround(range);

            setColumnWidth(worksheet, columnIndex, DEFAULT_WIDTH);
        }

        internal static void SetSubHeader(ExcelConfiguration configuration, IWorksheet worksheet, int columnIndex, string headerText, IStyle style)
        {
            var range = worksheet.Cells[configuration.SubHeaderRowNumber - 1, columnIndex - 1];

            range.Value = headerText;
            range.Style = style;
            borderAround(range);
            setColumnWidth(worksheet, columnIndex, DEFAULT_WIDTH);
        }

        internal static void SetCell(IWorksheet worksheet, int rowIndex, int columnIndex, object value)
        {
            // rowIndex is 1-based, but columnIndex is used as given, so the column here is
            // zero-based.
            var range = worksheet.Cells[rowIndex - 1, columnIndex];
            range.Value = value;
        }

        internal static void SetCell(IWorksheet worksheet, int rowIndex, int columnIndex, object value, IStyle style)
        {
            var range = worksheet.Cells[rowIndex - 1, columnIndex];
            range.Value = value;
            range.Style = style;
        }

        internal static IWorksheet FindWorksheetByName(IWorkbook excelWorkbook, string worksheetName)
        {
            if (excelWorkbook == null)
                throw new ArgumentNullException("excelWorkbook");

            if (string.IsNullOrWhiteSpace(worksheetName))
                throw new ArgumentNullException("worksheetName");

            return excelWorkbook.Worksheets[worksheetName];
        }

        /// <summary>
        /// Starts one row below lastHeaderRow and walks down zero-based column 1 until a cell has
        /// no value, then returns that row's zero-based index. For example, if rows 5 and 6 hold
        /// values and row 7 is empty, passing 4 returns 7.
        /// </summary>
        internal static int FindNextEmptyLine(IWorksheet worksheet, int lastHeaderRow)
        {
            bool empty = false;
            while (empty == false)
            {
                var range = worksheet.Cells[++lastHeaderRow, 1];

                if (range.Value == null)
                    empty = true;
            }

            return lastHeaderRow;
        }

        internal static void FreezeTopRows(IWorksheet worksheet, int lastRowToFreeze, int lastColToFreeze = 1)
        {
            // Scrolling to the top-left first makes the split count from the sheet origin.
            // lastColToFreeze defaults to one column.
            worksheet.WindowInfo.ScrollColumn = 0;
            worksheet.WindowInfo.SplitColumns = lastColToFreeze;
            worksheet.WindowInfo.ScrollRow = 0;
            worksheet.WindowInfo.SplitRows = lastRowToFreeze;
            worksheet.WindowInfo.FreezePanes = true;
        }

        internal static void MergeHeaderCells(IWorksheet worksheet, int column1, int row1, int column2, int row2)
        {
            var range = generateRangeString(column1, row1, column2, row2);
            var cells = worksheet.Cells[range];

            // A single-cell range is not merged but still gets a border.
            if (column1 - column2 != 0 || row1 - row2 != 0)
                cells.Merge();

            borderAround(cells);
        }

        internal static void AutoFitRowHeight(IWorksheet worksheet, int rowIndex)
        {
            // rowIndex is 1-based because it goes into an A1 address.
            var range = worksheet.Cells[GenerateRowString(rowIndex)];
            var row = range.EntireRow;
            row.AutoFit();
        }

        private static void setColumnWidth(IWorksheet worksheet, int columnIndex, double width)
        {
            var columnLetter = GenerateColumnLetter(columnIndex);

            var range = worksheet.Cells[generateColumnString(columnLetter)];
            var column = range.EntireColumn;

            // Only ever widens a column, so later headers never shrink it.
            if (column.ColumnWidth < width)
                column.ColumnWidth = width;
        }

        internal static void AutoFitWorksheetColumns(IWorksheet worksheet)
        {
            var rowCount = worksheet.UsedRange.RowCount;
            // Auto-fit looks at no more than about 250 rows, which limits the work on long logs.
            if (rowCount > 250)
                rowCount = 250;

            var usedRange = worksheet.Cells[0, 0, rowCount, worksheet.UsedRange.ColumnCount];
            usedRange.Columns.AutoFit();

            // Widen columns a bit so the text in some columns is not cut off.
            foreach (IRange col in usedRange.Columns)
            {
                // Setting ColumnWidth through one cell sets its whole column; a fitted width of 10
                // becomes 11.5.
                worksheet.Cells[1, col.Column].ColumnWidth *= 1.15;
            }
        }

        /// <summary>
        /// Turns a 1-based column number into a name built from ColumnStringConversion members. For
        /// 28, the loop runs once (step 1, remainder 2) and joins the names of members 1 and 2. For
        /// 26, the result stays a single member because the loop only runs above 26. The prefix is
        /// the member numbered by how many times 26 was subtracted.
        /// </summary>
        internal static string GenerateColumnLetter(int columnIndex)
        {
            var columnLetter = string.Empty;

            int letterStep = 0;
            while (columnIndex > 26)
            {
                letterStep++;
                columnIndex -= 26;
            }

            if (letterStep > 0)
                columnLetter += (ColumnStringConversion)letterStep;

            columnLetter += (ColumnStringConversion)columnIndex;

            return columnLetter;
        }

        internal static void SetColumnFormat(ExcelConfiguration excelConfiguration, IWorksheet worksheet, int columnIndex, string numberFormat)
        {
            var columnLetter = GenerateColumnLetter(columnIndex);
            worksheet.Cells[generateColumnString(columnLetter)].EntireColumn.NumberFormat = numberFormat;
        }

        private static string generateColumnString(string columnLetter)
        {
            return string.Format(COLUMNS_STRING_FORMAT, columnLetter);
        }

        public static string generateRangeString(int column1, int row1, int column2, int row2)
        {
            // Builds "{first column}{row1}:{second column}{row2}" with 1-based columns and rows.
            return string.Format(RANGE_STRING_FORMAT, GenerateColumnLetter(column1), row1, GenerateColumnLetter(column2), row2);
        }

        public static string GenerateRowString(int rowNumber)
        {
            return string.Format(ROWS_STRING_FORMAT, rowNumber);
        }
    }
}
