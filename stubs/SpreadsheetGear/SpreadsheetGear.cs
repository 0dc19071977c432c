// A small working stand-in for SpreadsheetGear, which no package registry serves. It holds only the
// types and members the log parser (LogParser/) calls, written from those calls, and hands the
// real work to ClosedXML. Row and column indexes are 0-based, as the callers use them.
namespace SpreadsheetGear
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;

    using ClosedXML.Excel;

    public enum FileFormat
    {
        OpenXMLWorkbook
    }

    public enum HAlign
    {
        Center
    }

    public enum SheetVisibility
    {
        VeryHidden
    }

    public enum PageOrientation
    {
        Portrait
    }

    public enum LineStyle
    {
        Continuous
    }

    public enum BorderWeight
    {
        Thin
    }

    public struct Color
    {
        internal Color(int red, int green, int blue)
        {
            this.Xl = XLColor.FromArgb(red, green, blue);
        }

        internal XLColor Xl { get; private set; }
    }

    public static class Colors
    {
        public static Color Black { get { return new Color(0x00, 0x00, 0x00); } }

        public static Color DarkOrange { get { return new Color(0xFF, 0x8C, 0x00); } }

        public static Color Gold { get { return new Color(0xFF, 0xD7, 0x00); } }

        public static Color Red { get { return new Color(0xFF, 0x00, 0x00); } }

        public static Color Teal { get { return new Color(0x00, 0x80, 0x80); } }

        public static Color DarkTurquoise { get { return new Color(0x00, 0xCE, 0xD1); } }
    }

    public interface IWorkbookSet
    {
        IWorkbooks Workbooks { get; }
    }

    public interface IWorkbooks
    {
        IWorkbook Open(string filename);
    }

    public interface IWorkbook
    {
        IWorksheet ActiveWorksheet { get; }

        IWorksheets Worksheets { get; }

        IStyles Styles { get; }

        void SaveAs(string filename, FileFormat fileFormat);
    }

    public interface IWorksheets : IEnumerable
    {
        IWorksheet this[string name] { get; }

        IWorksheet Add();
    }

    public interface IStyles
    {
        IStyle this[string name] { get; }
    }

    public interface IStyle
    {
        IFont Font { get; }

        HAlign HorizontalAlignment { set; }

        bool WrapText { set; }

        IInterior Interior { get; }
    }

    public interface IFont
    {
        bool Bold { set; }

        double Size { set; }

        Color Color { set; }
    }

    public interface IInterior
    {
        Color Color { set; }
    }

    public interface IWorksheet
    {
        IRange Cells { get; }

        IRange UsedRange { get; }

        string Name { set; }

        SheetVisibility Visible { set; }

        IPageSetup PageSetup { get; }

        IWorksheetWindowInfo WindowInfo { get; }

        void Delete();
    }

    public interface IWorksheetWindowInfo
    {
        int ScrollColumn { set; }

        int SplitColumns { set; }

        int ScrollRow { set; }

        int SplitRows { set; }

        bool FreezePanes { set; }
    }

    public interface IPageSetup
    {
        int FitToPagesTall { set; }

        int FitToPagesWide { set; }

        bool FitToPages { set; }

        PageOrientation Orientation { set; }

        string LeftFooter { set; }

        string RightFooter { set; }

        string CenterFooter { set; }

        string PrintTitleRows { set; }

        string PrintTitleColumns { set; }
    }

    public interface IRange : IEnumerable
    {
        IRange this[int row, int column] { get; }

        IRange this[string address] { get; }

        IRange this[int row1, int column1, int row2, int column2] { get; }

        object Value { get; set; }

        IStyle Style { set; }

        IBorders Borders { get; }

        IRange EntireRow { get; }

        IRange EntireColumn { get; }

        IRange Columns { get; }

        double ColumnWidth { get; set; }

        string NumberFormat { set; }

        int RowCount { get; }

        int ColumnCount { get; }

        int Column { get; }

        void Merge();

        void AutoFit();
    }

    public interface IBorders
    {
        LineStyle LineStyle { set; }

        BorderWeight Weight { set; }
    }

    public static class Factory
    {
        /// <summary>
        /// A new workbook holds one empty sheet, which is its active worksheet.
        /// </summary>
        public static IWorkbook GetWorkbook()
        {
            var workbook = new XLWorkbook();
            workbook.Worksheets.Add("Sheet1");
            return new Workbook(workbook);
        }

        public static IWorkbookSet GetWorkbookSet()
        {
            return new WorkbookSet();
        }
    }

    internal class WorkbookSet : IWorkbookSet, IWorkbooks
    {
        public IWorkbooks Workbooks { get { return this; } }

        public IWorkbook Open(string filename)
        {
            return new Workbook(new XLWorkbook(filename));
        }
    }

    internal class Workbook : IWorkbook, IWorksheets, IStyles
    {
        private readonly XLWorkbook workbook;

        private readonly Dictionary<IXLWorksheet, Worksheet> worksheets = new Dictionary<IXLWorksheet, Worksheet>();

        private readonly Dictionary<string, Style> styles = new Dictionary<string, Style>();

        internal Workbook(XLWorkbook workbook)
        {
            this.workbook = workbook;
        }

        public IWorksheet ActiveWorksheet
        {
            get { return this.Wrap(this.workbook.Worksheets.FirstOrDefault(sheet => sheet.TabActive) ?? this.workbook.Worksheet(1)); }
        }

        public IWorksheets Worksheets { get { return this; } }

        public IStyles Styles { get { return this; } }

        /// <summary>
        /// Missing sheets give null.
        /// </summary>
        public IWorksheet this[string name]
        {
            get
            {
                IXLWorksheet worksheet;
                return this.workbook.Worksheets.TryGetWorksheet(name, out worksheet) ? this.Wrap(worksheet) : null;
            }
        }

        /// <summary>
        /// The workbook's styles are kept by name and changed in place; each cell given a style takes
        /// what was set on it. "Normal" is the look of every sheet added after it was set.
        /// </summary>
        IStyle IStyles.this[string name]
        {
            get
            {
                Style style;
                if (!this.styles.TryGetValue(name, out style))
                {
                    style = new Style();
                    this.styles.Add(name, style);
                }

                return style;
            }
        }

        public IWorksheet Add()
        {
            var number = this.workbook.Worksheets.Count + 1;
            while (this.workbook.Worksheets.Contains("Sheet" + number))
            {
                number++;
            }

            var worksheet = this.workbook.Worksheets.Add("Sheet" + number);
            Style normal;
            if (this.styles.TryGetValue("Normal", out normal))
            {
                normal.ApplyTo(worksheet.Style);
            }

            return this.Wrap(worksheet);
        }

        /// <summary>
        /// The first visible sheet is made the active and only selected one, so a spreadsheet program
        /// does not open on a hidden sheet. A workbook with no sheet left is not saved: ClosedXML throws.
        /// </summary>
        public void SaveAs(string filename, FileFormat fileFormat)
        {
            var shown = this.workbook.Worksheets.FirstOrDefault(sheet => sheet.Visibility == XLWorksheetVisibility.Visible);
            foreach (var worksheet in this.workbook.Worksheets)
            {
                worksheet.TabSelected = worksheet == shown;
                worksheet.TabActive = worksheet == shown;
            }

            this.workbook.SaveAs(filename);
        }

        public IEnumerator GetEnumerator()
        {
            return this.workbook.Worksheets.Select(this.Wrap).ToList().GetEnumerator();
        }

        private IWorksheet Wrap(IXLWorksheet worksheet)
        {
            Worksheet wrapper;
            if (!this.worksheets.TryGetValue(worksheet, out wrapper))
            {
                wrapper = new Worksheet(worksheet);
                this.worksheets.Add(worksheet, wrapper);
            }

            return wrapper;
        }
    }

    /// <summary>
    /// Holds only what was set, and writes that onto the ClosedXML style of each range it is given to.
    /// </summary>
    internal class Style : IStyle, IFont, IInterior
    {
        private bool? bold;
        private double? size;
        private XLColor fontColor;
        private HAlign? horizontalAlignment;
        private bool? wrapText;
        private XLColor fill;

        public IFont Font { get { return this; } }

        public IInterior Interior { get { return this; } }

        public HAlign HorizontalAlignment { set { this.horizontalAlignment = value; } }

        public bool WrapText { set { this.wrapText = value; } }

        public bool Bold { set { this.bold = value; } }

        public double Size { set { this.size = value; } }

        Color IFont.Color { set { this.fontColor = value.Xl; } }

        Color IInterior.Color { set { this.fill = value.Xl; } }

        internal void ApplyTo(IXLStyle style)
        {
            if (this.bold.HasValue)
            {
                style.Font.Bold = this.bold.Value;
            }

            if (this.size.HasValue)
            {
                style.Font.FontSize = this.size.Value;
            }

            if (this.fontColor != null)
            {
                style.Font.FontColor = this.fontColor;
            }

            if (this.horizontalAlignment == HAlign.Center)
            {
                style.Alignment.Horizontal = XLAlignmentHorizontalValues.Center;
            }

            if (this.wrapText.HasValue)
            {
                style.Alignment.WrapText = this.wrapText.Value;
            }

            if (this.fill != null)
            {
                style.Fill.BackgroundColor = this.fill;
            }
        }
    }

    internal class Worksheet : IWorksheet, IWorksheetWindowInfo, IPageSetup
    {
        private readonly IXLWorksheet worksheet;

        private int scrollColumn;
        private int scrollRow;
        private int splitColumns;
        private int splitRows;

        internal Worksheet(IXLWorksheet worksheet)
        {
            this.worksheet = worksheet;
        }

        public IRange Cells { get { return new Range(this.worksheet, 1, 1, XLHelper.MaxRowNumber, XLHelper.MaxColumnNumber); } }

        /// <summary>
        /// The cells that hold values; A1 on an empty sheet.
        /// </summary>
        public IRange UsedRange
        {
            get
            {
                var used = this.worksheet.RangeUsed();
                if (used == null)
                {
                    return new Range(this.worksheet, 1, 1, 1, 1);
                }

                return new Range(this.worksheet, used.FirstRow().RowNumber(), used.FirstColumn().ColumnNumber(), used.LastRow().RowNumber(), used.LastColumn().ColumnNumber());
            }
        }

        public string Name { set { this.worksheet.Name = value; } }

        public SheetVisibility Visible { set { this.worksheet.Visibility = XLWorksheetVisibility.VeryHidden; } }

        public IPageSetup PageSetup { get { return this; } }

        public IWorksheetWindowInfo WindowInfo { get { return this; } }

        public int ScrollColumn { set { this.scrollColumn = value; } }

        public int SplitColumns { set { this.splitColumns = value; } }

        public int ScrollRow { set { this.scrollRow = value; } }

        public int SplitRows { set { this.splitRows = value; } }

        /// <summary>
        /// Freezes the split rows and columns counted from the scroll position.
        /// </summary>
        public bool FreezePanes
        {
            set
            {
                if (value)
                {
                    this.worksheet.SheetView.TopLeftCellAddress = this.worksheet.Cell(this.scrollRow + 1, this.scrollColumn + 1).Address;
                    this.worksheet.SheetView.Freeze(this.scrollRow + this.splitRows, this.scrollColumn + this.splitColumns);
                }
            }
        }

        /// <summary>
        /// 0 leaves the count of pages free.
        /// </summary>
        public int FitToPagesTall { set { this.worksheet.PageSetup.PagesTall = value; } }

        public int FitToPagesWide { set { this.worksheet.PageSetup.PagesWide = value; } }

        /// <summary>
        /// ClosedXML fits to pages as soon as a count of pages is set; turning it off prints at full size.
        /// </summary>
        public bool FitToPages
        {
            set
            {
                if (!value)
                {
                    this.worksheet.PageSetup.AdjustTo(100);
                }
            }
        }

        public PageOrientation Orientation { set { this.worksheet.PageSetup.PageOrientation = XLPageOrientation.Portrait; } }

        public string LeftFooter { set { SetFooter(this.worksheet.PageSetup.Footer.Left, value); } }

        public string RightFooter { set { SetFooter(this.worksheet.PageSetup.Footer.Right, value); } }

        public string CenterFooter { set { SetFooter(this.worksheet.PageSetup.Footer.Center, value); } }

        /// <summary>
        /// Absolute references such as "$1:$2" name the rows to repeat on every printed page.
        /// </summary>
        public string PrintTitleRows { set { this.worksheet.PageSetup.SetRowsToRepeatAtTop(value.Replace("$", string.Empty)); } }

        public string PrintTitleColumns { set { this.worksheet.PageSetup.SetColumnsToRepeatAtLeft(value.Replace("$", string.Empty)); } }

        public void Delete()
        {
            this.worksheet.Delete();
        }

        private static void SetFooter(IXLHFItem item, string text)
        {
            item.Clear();
            item.AddText(text);
        }
    }

    /// <summary>
    /// A block of cells from row1/column1 to row2/column2 (1-based here, as in ClosedXML). A block
    /// spanning all rows stands for whole columns, one spanning all columns for whole rows.
    /// </summary>
    internal class Range : IRange, IBorders
    {
        private readonly IXLWorksheet worksheet;
        private readonly int row1;
        private readonly int column1;
        private readonly int row2;
        private readonly int column2;
        private readonly bool byColumns;

        internal Range(IXLWorksheet worksheet, int row1, int column1, int row2, int column2, bool byColumns = false)
        {
            this.worksheet = worksheet;
            this.row1 = row1;
            this.column1 = column1;
            this.row2 = row2;
            this.column2 = column2;
            this.byColumns = byColumns;
        }

        /// <summary>
        /// Offsets are 0-based and counted from the top left of this range.
        /// </summary>
        public IRange this[int row, int column]
        {
            get { return this[row, column, row, column]; }
        }

        public IRange this[int row1, int column1, int row2, int column2]
        {
            get { return new Range(this.worksheet, this.row1 + row1, this.column1 + column1, this.row1 + row2, this.column1 + column2); }
        }

        /// <summary>
        /// An A1-style address such as "A3" or "A1:B2", on the sheet.
        /// </summary>
        public IRange this[string address]
        {
            get
            {
                var range = this.worksheet.Range(address).RangeAddress;
                return new Range(this.worksheet, range.FirstAddress.RowNumber, range.FirstAddress.ColumnNumber, range.LastAddress.RowNumber, range.LastAddress.ColumnNumber);
            }
        }

        /// <summary>
        /// The top left cell's value: null when empty, else a string, double, DateTime or bool. An empty
        /// string written here empties the cells.
        /// </summary>
        public object Value
        {
            get
            {
                var value = this.worksheet.Cell(this.row1, this.column1).Value;
                if (value.IsBlank)
                {
                    return null;
                }

                if (value.IsNumber)
                {
                    return value.GetNumber();
                }

                if (value.IsDateTime)
                {
                    return value.GetDateTime();
                }

                if (value.IsBoolean)
                {
                    return value.GetBoolean();
                }

                return value.ToString();
            }

            set
            {
                var text = value as string;
                this.XlRange.Value = value == null || text == string.Empty ? Blank.Value : XLCellValue.FromObject(value);
            }
        }

        public IStyle Style { set { ((Style)value).ApplyTo(this.XlStyle); } }

        /// <summary>
        /// Sets the edges of every cell in the range, inner ones included.
        /// </summary>
        public IBorders Borders { get { return this; } }

        public LineStyle LineStyle { set { this.SetBorder(XLBorderStyleValues.Thin); } }

        public BorderWeight Weight { set { this.SetBorder(XLBorderStyleValues.Thin); } }

        public IRange EntireRow { get { return new Range(this.worksheet, this.row1, 1, this.row2, XLHelper.MaxColumnNumber); } }

        public IRange EntireColumn { get { return new Range(this.worksheet, 1, this.column1, XLHelper.MaxRowNumber, this.column2); } }

        /// <summary>
        /// The same cells, taken column by column when enumerated or fitted.
        /// </summary>
        public IRange Columns { get { return new Range(this.worksheet, this.row1, this.column1, this.row2, this.column2, true); } }

        /// <summary>
        /// In characters, as in Excel; reads the first column, sets all of them.
        /// </summary>
        public double ColumnWidth
        {
            get { return this.worksheet.Column(this.column1).Width; }
            set { this.worksheet.Columns(this.column1, this.column2).Width = value; }
        }

        public string NumberFormat { set { this.XlStyle.NumberFormat.Format = value; } }

        public int RowCount { get { return this.row2 - this.row1 + 1; } }

        public int ColumnCount { get { return this.column2 - this.column1 + 1; } }

        /// <summary>
        /// The 0-based index of the first column.
        /// </summary>
        public int Column { get { return this.column1 - 1; } }

        public void Merge()
        {
            this.worksheet.Range(this.row1, this.column1, this.row2, this.column2).Merge();
        }

        /// <summary>
        /// Whole rows get the height of their contents; otherwise the columns get the width of what this
        /// range's rows hold.
        /// </summary>
        public void AutoFit()
        {
            if (this.IsEntireRows)
            {
                this.worksheet.Rows(this.row1, this.row2).AdjustToContents();
            }
            else
            {
                this.worksheet.Columns(this.column1, this.column2).AdjustToContents(this.row1, this.row2);
            }
        }

        public IEnumerator GetEnumerator()
        {
            var parts = new List<IRange>();
            for (var column = this.column1; column <= this.column2; column++)
            {
                if (this.byColumns)
                {
                    parts.Add(new Range(this.worksheet, this.row1, column, this.row2, column));
                    continue;
                }

                for (var row = this.row1; row <= this.row2; row++)
                {
                    parts.Add(new Range(this.worksheet, row, column, row, column));
                }
            }

            return parts.GetEnumerator();
        }

        private bool IsEntireRows
        {
            get { return this.column1 == 1 && this.column2 == XLHelper.MaxColumnNumber; }
        }

        private bool IsEntireColumns
        {
            get { return this.row1 == 1 && this.row2 == XLHelper.MaxRowNumber; }
        }

        private IXLRange XlRange
        {
            get { return this.worksheet.Range(this.row1, this.column1, this.row2, this.column2); }
        }

        /// <summary>
        /// Whole rows and columns are styled as such, so cells filled later take the style too.
        /// </summary>
        private IXLStyle XlStyle
        {
            get
            {
                if (this.IsEntireColumns)
                {
                    return this.worksheet.Columns(this.column1, this.column2).Style;
                }

                if (this.IsEntireRows)
                {
                    return this.worksheet.Rows(this.row1, this.row2).Style;
                }

                return this.XlRange.Style;
            }
        }

        private void SetBorder(XLBorderStyleValues border)
        {
            var style = this.XlStyle;
            style.Border.OutsideBorder = border;
            style.Border.InsideBorder = border;
        }
    }
}
