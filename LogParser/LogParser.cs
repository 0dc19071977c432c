/*
 * Decodes a binary instrument log into typed blocks and renders them either as text or as an Excel
 * workbook with one sheet for each block found. parseLog reads the header first, picks the product
 * definition whose log name matches, then lets each block pull out and parse its own section. The
 * header, product and blocks stay in fields that every later writer reads, so a parse must run
 * before any worksheet is filled. ParseLogToExcel follows that parse with styling, sheet creation,
 * row writing and saving, and it stores the raw log as Base64 in a very hidden sheet. ReParseExcel
 * and the Excel overload of ExtractBlock use that sheet to rebuild the log later. Progress is
 * reported through OnStatusUpdated once for each record written.
 */
namespace LogParser
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Text;

    using Common.Logging;

    using global::LogParser.Domain;
    using global::LogParser.Domain.Renrilio;
    using global::LogParser.Domain.RenrilioPump;
    using global::LogParser.Interfaces;
    using global::LogParser.Utilities;
    using global::LogParser.Utilities.Excel;

    using SpreadsheetGear;

    using IWorkbook = SpreadsheetGear.IWorkbook;
    using Statics = global::LogParser.Utilities.Excel.Statics;


    /// <summary>
    /// Keeps all state for one run in instance fields, and each parse overwrites them, so the Excel
    /// writers always reflect the most recent call to parseLog.
    /// </summary>
    public class LogParser
    {
        /// <summary>
        /// Sheet names are used both to create the sheets and to find them again before they are
        /// filled, so each name must match in both places.
        /// </summary>
        private const string WORKSHEET_BUMP_EVENT_LOG = "Bump Log";

        private const string WORKSHEET_CALIBRATION_LOG = "Calibration Log";

        private const string WORKSHEET_DATA_LOG = "Data Log";

        /// <summary>
        /// ExtractBlock finds the Base64 copy of the log by this exact name, so workbooks that were
        /// already written can only be re-read while the name stays the same.
        /// </summary>
        private const string WORKSHEET_DEVELOPER_DATA = "Developer";

        private const string WORKSHEET_EVENT_LOG = "Event Log";

        /// <summary>
        /// The check against this extension uses a case-sensitive EndsWith, so any other casing
        /// gets a second extension appended.
        /// </summary>
        private const string EXTENSION_OFFICE_OPEN_XML = ".xlsx";

        /// <summary>
        /// Number of Base64 characters to store in Excel cells for each line.  Affects ExtractBlock methods.  Note: Excel has limitation of 32,767 characters.
        /// </summary>
        private const int BASE64_BLOCK_SIZE = 10 * 100;

        /// <summary>
        /// The list order (config, event, bump, calibration, data) is the order in which blocks are
        /// extracted and parsed, and the order of the text output in ParseLog.
        /// </summary>
        private readonly List<ILogBlock> _logBlocks = new List<ILogBlock>();

        /// <summary>
        /// Filled by setWorkbookStyles and read by style name in every header and cell writer. It
        /// must be filled before any of them run, or the lookups throw KeyNotFoundException.
        /// </summary>
        private readonly Dictionary<string, IStyle> _stylesDictionary = new Dictionary<string, IStyle>();

        /// <summary>
        /// These fields point at the same objects as the entries in _logBlocks, so the Excel
        /// writers can reach each block's records by type without searching the list.
        /// </summary>
        private BumpEventLogBlock _bumpEventLog;
        private CalibrationLogBlock _calibrationLog;
        private DataLogBlock _dataLog;
        private EventLogBlock _eventLog;
        private ConfigBlock _configBlock;

        /// <summary>
        /// Set by parseLog and read afterwards for worksheet footers, for the serial and user ID
        /// columns, and for the default Excel file name.
        /// </summary>
        private HeaderBlock _headerBlock;
        /// <summary>
        /// A new instance is created on every parse. TotalRecordCount adds up the record counts of
        /// the blocks that were found, and CurrentRecordNumber advances once for each record
        /// written to Excel.
        /// </summary>
        private Status _processingStatus;


        /// <summary>
        /// The product definition resolved from the header. Its SensorConfigurations set the column
        /// layout of every sheet and are passed to each block's Parse.
        /// </summary>
        private IProduct _product;

        /// <summary>
        /// The last percentage computed by fireOnStatusUpdated, which it uses to hold back events
        /// while the percentage stays the same.
        /// </summary>
        private int _lastPercent;

        /// <summary>
        /// Supplies the fonts, colours and header and subheader row numbers used by every header
        /// writer. Replacing it takes effect on the next export.
        /// </summary>
        private ExcelConfiguration _excelConfiguration = new ExcelConfiguration();

        /// <summary>
        /// When true, restricted sensors and options get columns, and the calibration sheet gains
        /// Zero, Sensitivity and Tau columns for each sensor.
        /// </summary>
        public bool DevMode { get; set; }

        /// <summary>
        /// Controls how recordDataLogLinesToExcel fills time gaps in the data log: one filler row
        /// per second when true, a single filler row when false.
        /// </summary>
        public bool ShowEveryDataSecond { get; set; }


        /// <summary>
        /// Candidates for ResolveProduct, matched on LogName without regard to case.
        /// </summary>
        private readonly List<IProduct> _products = new List<IProduct>(new IProduct[] { new ProductRenrilio(), new ProductRenrilioPump() });
        /// <summary>
        /// A second set of product instances of the same types. recordDataLogToExcel takes the
        /// configurations for its previous-line buffer from here, so the previous and current lines
        /// are built on separate configuration objects.
        /// </summary>
        private readonly List<IProduct> _lastLineProducts = new List<IProduct>(new IProduct[] { new ProductRenrilio(), new ProductRenrilioPump() });


        public LogParser(bool devMode = false)
        {
            this.DevMode = devMode;
            this.ShowEveryDataSecond = false;
        }



        /// <summary>
        /// Wraps the static _log field, so setting it on one instance changes the logger for every
        /// LogParser instance.
        /// </summary>
        public ILog Log
        {
            get { return _log; }
            set { _log = value; }
        }

        /// <summary>
        /// Raised from fireOnStatusUpdated with a clone of the status, so a handler can keep the
        /// snapshot while counting continues.
        /// </summary>
        public event EventHandler<Utilities.EventArgs<Status>> OnStatusUpdated;

        public ExcelConfiguration ExcelConfiguration
        {
            get { return _excelConfiguration; }
            set { _excelConfiguration = value; }
        }

        /// <summary>
        /// Creates new block instances and points the typed fields at them. parseLog calls this
        /// after the header is read, so each parse starts from empty blocks.
        /// </summary>
        private void resetHeaderBlocks()
        {
            _logBlocks.Clear();

            _logBlocks.Add(_configBlock = new ConfigBlock());
            _logBlocks.Add(_eventLog = new EventLogBlock());
            _logBlocks.Add(_bumpEventLog = new BumpEventLogBlock());
            _logBlocks.Add(_calibrationLog = new CalibrationLogBlock());
            _logBlocks.Add(_dataLog = new DataLogBlock());
        }


        /// <summary>
        /// Clears the records of every block. parseLog calls it right after resetHeaderBlocks, so
        /// the blocks it clears are already fresh.
        /// </summary>
        private void clearHeaderBlocks()
        {
            _configBlock.ClearRecords();
            _eventLog.ClearRecords();
            _bumpEventLog.ClearRecords();
            _calibrationLog.ClearRecords();
            _dataLog.ClearRecords();
        }

        /// <summary>
        /// Runs parseLog, then, unless an exception was captured, adds the header text followed by
        /// each block's ToString in _logBlocks order. Blocks that had no data in the log still add
        /// their text.
        /// </summary>
        public ParsingReturnStatusWithStrings ParseLog(byte[] logData)
        {
            var results = new ParsingReturnStatusWithStrings(parseLog(logData));
            
            if (results.UnexpectedException != null)
            {
                return results;
            }

            results.ParsedResults.Add(_headerBlock.ToString());
            // Add results from each block
            foreach (var logBlock in _logBlocks)
            {
                results.ParsedResults.Add(logBlock.ToString());
            }

            return results;
        }

        /// <summary>
        /// Works out product and block results without throwing. Any failure is logged and placed
        /// in UnexpectedException, and the status starts as Product.Unknown until the header is
        /// resolved.
        /// </summary>
        private ParsingReturnStatus parseLog(byte[] logData)
        {
            _processingStatus = new Status();
            var parsingReturnStatus = new ParsingReturnStatus(Product.Unknown, this.DevMode);
            
            // Null and zero-length input both report an ArgumentNullException and return before
            // the header or blocks are touched, so the fields keep their values from any earlier
            // run.
            if (logData == null || logData.Length == 0)
            {
                ArgumentNullException exception = new ArgumentNullException("logData");
                _log.LogError("No data to parse.", exception);
                parsingReturnStatus.UnexpectedException = exception;
                return parsingReturnStatus;
            }

            _log.LogInfo("Parsing started.");
            try
            {
                // The header must be parsed before the blocks, because its product name decides
                // which product definition each block parses against.
                _headerBlock = HeaderBlock.Parse(logData);
                // ResolveProduct returns null when no product matches. The next line then throws,
                // and the catch below records that exception as the result.
                _product = this.ResolveProduct(_headerBlock.ProductName);
                parsingReturnStatus.Product = _product.Product;

                // Create a log block for each known record before parsing as the header block tells us how recent the firmware version is
                // and we need this to determine how the log will be interpreted.
                resetHeaderBlocks();

                clearHeaderBlocks();

                foreach (var logBlock in _logBlocks)
                {
                    // A block whose code is not found in the log gives null and is skipped: it
                    // adds no result and no records to the total. createNewWorksheets later checks
                    // each block's BlockData to decide which sheets to add.
                    var blockData = LogBlockFind.ExtractBlock(logData, logBlock.Header.Code);
                    if (blockData == null)
                    {
                        continue;
                    }

                    var results = logBlock.Parse(blockData, _product, _log);
                    parsingReturnStatus.Results.Add(new LogBlockParseResult(logBlock.Header.Description, results));
                    // The total is the denominator for the progress percentage in
                    // fireOnStatusUpdated.
                    _processingStatus.TotalRecordCount += logBlock.RecordCount;
                }

                _log.LogInfo(Environment.NewLine + _headerBlock);
                _log.LogInfo("Parsing complete.");
                return parsingReturnStatus;
            }
            catch (Exception exception)
            {
                _log.LogError("Error parsing log.", exception);
                parsingReturnStatus.UnexpectedException = exception;
                return parsingReturnStatus;
            }
        }

        /// <summary>
        /// Compares LogName without regard to case and returns the first match, or null when no
        /// product matches.
        /// </summary>
        private IProduct ResolveProduct(string productName)
        {
            return this._products.FirstOrDefault(product => product.LogName.Equals(productName, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Counts one more processed record and raises OnStatusUpdated only when the integer
        /// percentage changes. While it is still 0, the event is raised for every record.
        /// </summary>
        private void fireOnStatusUpdated()
        {
            _processingStatus.CurrentRecordNumber += 1;
            if (OnStatusUpdated != null)
            {
                // Resets the throttle at the start of each run, so a leftover percentage from an
                // earlier export does not hold back the first event.
                if (_processingStatus.CurrentRecordNumber == 1)
                {
                    _lastPercent = 0;
                }

                // Integer division rounds down. With 250 records, records 1 and 2 both give 0 and
                // record 3 gives 300/250 = 1, which raises the event.
                var percentDone = _processingStatus.CurrentRecordNumber * 100 / _processingStatus.TotalRecordCount;
                if (percentDone != _lastPercent || _lastPercent == 0)
                {
                    // Don't overload the UI Message pump.
                    OnStatusUpdated(this, new Utilities.EventArgs<Status>(_processingStatus.Clone()));
                }

                // Stored after the comparison, so the next call compares against the percentage
                // just reached.
                _lastPercent = percentDone;
            }
        }


        /// <summary>
        /// Reads the whole binary file into memory and hands it to the byte-array overload. File
        /// errors propagate to the caller and are not captured in the returned status.
        /// </summary>
        public ParsingReturnStatus ParseLogToExcel(string binaryFilename, string excelFileName)
        {
            var fileData = File.ReadAllBytes(binaryFilename);
            return ParseLogToExcel(fileData, excelFileName);
        }

        /// <summary>
        /// Runs parseLog, then builds the workbook even when parsing failed. Errors in the Excel
        /// stage replace UnexpectedException in the returned status.
        /// </summary>
        public ParsingReturnStatus ParseLogToExcel(byte[] logData, string excelFilename)
        {
            var parsingReturnStatus = parseLog(logData);
            // Both names start as the argument. CreatedExcelFilename is changed to the full path
            // only after a successful save.
            parsingReturnStatus.OriginalExcelFilename = excelFilename;
            parsingReturnStatus.CreatedExcelFilename = excelFilename;

            if (string.IsNullOrWhiteSpace(excelFilename))
            {
                // A blank name becomes "<serial>-<log time>". It has no directory, so FileInfo and
                // SaveAs resolve it against the current working directory.
                excelFilename = string.Format("{0}-{1}", _headerBlock?.Serial, _headerBlock?.LogDateTime.ToString(Constants.EXCEL_FILENAME_DATETIME_FORMAT));
            }

            try
            {
                if (!excelFilename.EndsWith(EXTENSION_OFFICE_OPEN_XML))
                {
                    excelFilename += EXTENSION_OFFICE_OPEN_XML;
                }


                // A new workbook opens with one default sheet. It is captured here and deleted
                // once the block sheets have been added.
                var workbook = Factory.GetWorkbook();
                var defaultWorksheet = workbook.ActiveWorksheet;

                // Styles must be in the dictionary before any header or status cell is written.
                setWorkbookStyles(workbook);
                
                _log.LogInfo("Creating worksheets");
                createNewWorksheets(workbook);
                defaultWorksheet.Delete();
               
                // Each section writer catches and logs its own errors, so this returns normally
                // even when some sheets stay empty.
                writeToExcelWorkbook(workbook, logData);

                _log.LogInfo("Saving Excel file.");

                // An existing file is deleted first, so the save does not depend on overwriting.
                var fileInfo = new FileInfo(excelFilename);
                if (fileInfo.Exists)
                {
                    fileInfo.Delete();
                }

                workbook.SaveAs(excelFilename, FileFormat.OpenXMLWorkbook);
                parsingReturnStatus.IsExcelWorkbookCreated = true;
                parsingReturnStatus.CreatedExcelFilename = fileInfo.FullName;

                _log.LogInfo(string.Format("Excel file '{0}' saved.", fileInfo.FullName));
            }
            catch (Exception exception)
            {
                _log.LogError(string.Format("Error working with Excel worksheet: {0}.", excelFilename), exception);
                parsingReturnStatus.UnexpectedException = exception;
            }

            return parsingReturnStatus;
        }

        /// <summary>
        /// Configures six named workbook styles and registers them by name. The dictionary is
        /// cleared first so that a second export does not make Dictionary.Add throw on a duplicate
        /// key.
        /// </summary>
        private void setWorkbookStyles(IWorkbook workbook)
        {
            this._stylesDictionary.Clear();

            var headerStyle = workbook.Styles[Statics.STYLE_NAME_HEADER];
            var headerFont = headerStyle.Font;
            headerFont.Bold = true;
            headerFont.Size = this._excelConfiguration.HeaderFontSize;
            headerFont.Color = Colors.Black;
            
            headerStyle.HorizontalAlignment = HAlign.Center;
            headerStyle.WrapText = true;

            // The header colour comes from the configuration. The alternate header and subheader
            // styles below differ only in their colours and mark the option columns of the data
            // log.
            headerStyle.Interior.Color = this._excelConfiguration.HeaderBackgroundColor;
            this._stylesDictionary.Add(Statics.STYLE_NAME_HEADER, headerStyle);

            var subHeaderStyle = workbook.Styles[Statics.STYLE_NAME_SUBHEADER];
            var subHeaderFont = subHeaderStyle.Font;
            subHeaderFont.Bold = false;
            subHeaderFont.Size = this._excelConfiguration.SubHeaderFontSize;
            subHeaderFont.Color = Colors.Black;

            subHeaderStyle.HorizontalAlignment = HAlign.Center;
            subHeaderStyle.WrapText = true;

            subHeaderStyle.Interior.Color = this._excelConfiguration.SubHeaderBackgroundColor;
            this._stylesDictionary.Add(Statics.STYLE_NAME_SUBHEADER, subHeaderStyle);



            var altHeaderStyle = workbook.Styles[Statics.STYLE_NAME_HEADER_ALT];
            var altHeaderFont = altHeaderStyle.Font;
            altHeaderFont.Bold = true;
            altHeaderFont.Size = this._excelConfiguration.HeaderFontSize;
            altHeaderFont.Color = Colors.Black;

            altHeaderStyle.HorizontalAlignment = HAlign.Center;
            altHeaderStyle.WrapText = true;

            altHeaderStyle.Interior.Color = this._excelConfiguration.AltHeaderBackgroundColor;
            this._stylesDictionary.Add(Statics.STYLE_NAME_HEADER_ALT, altHeaderStyle);

            var altSubHeaderStyle = workbook.Styles[Statics.STYLE_NAME_SUBHEADER_ALT];
            var altSubHeaderFont = altSubHeaderStyle.Font;
            altSubHeaderFont.Bold = false;
            altSubHeaderFont.Size = this._excelConfiguration.SubHeaderFontSize;
            altSubHeaderFont.Color = Colors.Black;

            altSubHeaderStyle.HorizontalAlignment = HAlign.Center;
            altSubHeaderStyle.WrapText = true;

            altSubHeaderStyle.Interior.Color = this._excelConfiguration.AltSubHeaderBackgroundColor;
            this._stylesDictionary.Add(Statics.STYLE_NAME_SUBHEADER_ALT, altSubHeaderStyle);

            // The normal style sets font and alignment only, with no interior colour.
            var normalStyle = workbook.Styles[Statics.STYLE_NAME_NORMAL];
            var normalFont = normalStyle.Font;
            normalFont.Bold = false;
            normalFont.Size = this._excelConfiguration.LogDataFontSize;
            normalFont.Color = Colors.Black;

            normalStyle.HorizontalAlignment = HAlign.Center;
            normalStyle.WrapText = false;

            this._stylesDictionary.Add(Statics.STYLE_NAME_NORMAL, normalStyle);

            // Used for alarm, failed and latched status cells and for "Failed" date options. Its
            // fill is AlarmStatusHighlightColor.
            var badStyle = workbook.Styles[Statics.STYLE_NAME_BAD];
            var badFont = badStyle.Font;
            badFont.Bold = false;
            badFont.Size = this._excelConfiguration.LogDataFontSize;
            badFont.Color = Colors.Black;

            badStyle.HorizontalAlignment = HAlign.Center;
            badStyle.WrapText = false;

            badStyle.Interior.Color = this._excelConfiguration.AlarmStatusHighlightColor;

            this._stylesDictionary.Add(Statics.STYLE_NAME_BAD, badStyle);

        }


        /// <summary>
        /// Rebuilds a workbook from the log kept in its own Developer sheet. For "logs/unit.xlsx"
        /// it writes "logs/unit.bin", renders "logs/unit_out.xlsx", and, if that succeeds, moves
        /// the new workbook over the original.
        /// </summary>
        public ParsingReturnStatus ReParseExcel(string excelFilename, string outputBinFileName = null)
        {
            var status = new ParsingReturnStatus(Product.Unknown, this.DevMode);
            
            // Passing all three arguments selects the Excel overload. The null character returns
            // the whole log rather than one block, and when reading fails the result is null, so
            // the status stays Unknown with no exception set.
            var blockData = this.ExtractBlock(excelFilename, '\0', outputBinFileName);
            if (blockData != null)
            {
                var binFilename = Path.Combine(Path.GetDirectoryName(excelFilename), Path.GetFileNameWithoutExtension(excelFilename) + ".bin");
                File.WriteAllBytes(binFilename, blockData);

                try
                {
                    // Parse unhidden Excel file created from Developer -> hidden version
                    var unhideExcelFilename = Path.Combine(Path.GetDirectoryName(excelFilename), Path.GetFileNameWithoutExtension(excelFilename) + "_out.xlsx");
                    if (File.Exists(unhideExcelFilename))
                    {
                        File.Delete(unhideExcelFilename);
                    }

                    status = ParseLogToExcel(blockData, unhideExcelFilename);

                    // Copy over unhid data
                    if (status.IsExcelWorkbookCreated && File.Exists(excelFilename))
                    {
                        // The original is removed only after the replacement workbook exists, so a
                        // failed render leaves the original in place.
                        File.Delete(excelFilename);
                        File.Move(unhideExcelFilename, excelFilename);

                        status.CreatedExcelFilename = excelFilename;
                    }

                }
                catch (Exception exception)
                {
                    _log.LogError("Error working with Excel worksheet.", exception);
                    status.UnexpectedException = exception;
                }
            }

            return status;
        }


        /// <summary>
        /// The null character means "no block": the whole file is returned. Any other code returns
        /// only that block's bytes, or whatever LogBlockFind gives when the code is absent.
        /// </summary>
        public byte[] ExtractBlock(string binaryFileName, char blockCode = '\0')
        {
            var fileData = System.IO.File.ReadAllBytes(binaryFileName);
            if (blockCode == '\0')
            {
                return fileData;
            }
            else
            {
                return LogBlockFind.ExtractBlock(fileData, blockCode);
            }
        }
        
        /// <summary>
        /// Rebuilds the raw log by joining the Base64 cells that
        /// recordDataInVeryHiddenDeveloperWorksheet wrote to the Developer sheet. Any failure is
        /// logged and yields null instead of throwing.
        /// </summary>
        public byte[] ExtractBlock(string excelFilename, char blockCode = '\0', string outputBinFileName = null)
        {
            // Read Hidden worksheet named Developer, column A, first cell, convert from Base64 encoded data file to string bytes.
            byte[] logData = null;

            try
            {
                var sb = new StringBuilder();
                IWorkbookSet workbookSet = Factory.GetWorkbookSet();
                IWorkbook workbook = workbookSet.Workbooks.Open(excelFilename);
                var hiddenWorksheet = workbook.Worksheets[WORKSHEET_DEVELOPER_DATA];
                if (hiddenWorksheet == null)
                {
                    throw new Exception("Could not find hidden worksheet");
                }

                // Rows are read from 1 upwards in the same order they were written. The first cell
                // without a value ends the data, so the chunks must be contiguous.
                var row = 1;
                while (true)
                {
                    var cell = hiddenWorksheet.Cells[Statics.GenerateRowString(row)];

                    // Reached the end
                    if (cell.Value == null)
                    {
                        break;
                    }

                    sb.Append(cell.Value);
                    row++;
                }

                // Throws FormatException if the joined text is not valid Base64. The catch below
                // logs it, and the method returns null.
                logData = Convert.FromBase64String(sb.ToString());
                if (!string.IsNullOrEmpty(outputBinFileName))
                {
                    File.WriteAllBytes(outputBinFileName, logData);
                }
            }
            catch (Exception exception)
            {
                _log.LogError("Error working with Excel worksheet.", exception);
            }

            // With the null character the full log is returned. Otherwise only the requested block
            // is taken from the decoded bytes.
            if (logData != null && blockCode != 0)
            {
                return LogBlockFind.ExtractBlock(logData, blockCode);
            }

            return logData;
        }

        /// <summary>
        /// Adds a sheet only for blocks whose BlockData is set, so a log without a bump section
        /// produces no Bump Log sheet. Errors are logged, and the sheets already added are kept.
        /// </summary>
        private void createNewWorksheets(SpreadsheetGear.IWorkbook workbook)
        {
            try
            {
                // The Developer sheet depends on the config block being present. When that block
                // is missing, the raw log is not embedded, and ReParseExcel cannot use this
                // workbook later.
                if (logBlockExists(typeof(ConfigBlock)))
                {
                    var developerWorksheet = AddWorksheet(workbook, WORKSHEET_DEVELOPER_DATA);
                    // VeryHidden keeps the sheet out of Excel's Unhide list, while it can still be
                    // opened by name in code.
                    developerWorksheet.Visible = SheetVisibility.VeryHidden;
                }

                if (logBlockExists(typeof(EventLogBlock)))
                {
                    AddWorksheet(workbook, WORKSHEET_EVENT_LOG);
                }

                if (logBlockExists(typeof(BumpEventLogBlock)))
                {
                    AddWorksheet(workbook, WORKSHEET_BUMP_EVENT_LOG);
                }

                if (logBlockExists(typeof(CalibrationLogBlock)))
                {
                    AddWorksheet(workbook, WORKSHEET_CALIBRATION_LOG);
                }

                if (logBlockExists(typeof(DataLogBlock)))
                {
                    var dataLogWorksheet = AddWorksheet(workbook, WORKSHEET_DATA_LOG);
                    // Setting this to 0 after AddWorksheet set it to 1 lets the data log print
                    // across as many pages tall as needed, while it still fits one page wide.
                    dataLogWorksheet.PageSetup.FitToPagesTall = 0;
                }
            }
            catch (Exception exc)
            {
                _log.LogError(string.Empty, exc);
            }


        }

        /// <summary>
        /// Adds a portrait sheet that fits on one page, with footers showing product, serial and
        /// sheet name. It reads _headerBlock, so it must run after a successful parse.
        /// </summary>
        private IWorksheet AddWorksheet(IWorkbook workbook, string name)
        {
            var worksheet = workbook.Worksheets.Add();
            worksheet.Name = name;
            worksheet.PageSetup.Orientation = PageOrientation.Portrait;
            worksheet.PageSetup.FitToPagesTall = worksheet.PageSetup.FitToPagesWide = 1;
            worksheet.PageSetup.FitToPages = true;
            worksheet.PageSetup.LeftFooter = _headerBlock.ProductName;
            worksheet.PageSetup.RightFooter = _headerBlock.Serial;
            worksheet.PageSetup.CenterFooter = name;

            // Repeat title every Page
            worksheet.PageSetup.PrintTitleRows = "$1:$2";
            // Rows 1 to 2 and column A repeat on every printed page, so header rows and the date
            // column stay visible.
            worksheet.PageSetup.PrintTitleColumns = "$A:$A";

            return worksheet;
        }

        /// <summary>
        /// Matches the exact runtime type and looks at the first block of that type only. A type
        /// that is not in the list counts as absent.
        /// </summary>
        private bool logBlockExists(Type logType)
        {
            foreach (var logBlock in _logBlocks)
            {
                if (logBlock.GetType() == logType)
                {
                    return logBlock.BlockData != null;
                }
            }

            return false;
        }

        /// <summary>
        /// Header layout for the calibration sheet: Date/Time in column 1, then, for each sensor in
        /// the event log, a merged name header over Concentration and Status (plus Zero,
        /// Sensitivity and Tau in DevMode), then Serial and User ID.
        /// </summary>
        private void writeCalibrationLogHeaders(IWorksheet worksheet)
        {
            // Puts the units on a second line below the label, for example "Concentration" over
            // "(ppm)" when those are the units.
            var concentrationFormat = "{0}" + Environment.NewLine + "({1})";

            Statics.SetHeader(this._excelConfiguration, worksheet, 1, "Date/Time", this._stylesDictionary[Statics.STYLE_NAME_HEADER]);
            Statics.SetColumnFormat(this._excelConfiguration, worksheet, 1, Constants.DATETIME_FORMAT);
            Statics.MergeHeaderCells(worksheet, 1, this._excelConfiguration.HeaderRowNumber, 1, this._excelConfiguration.SubHeaderRowNumber);


            var column = 1;
            foreach (var sensorConfig in this._product.SensorConfigurations)
            {
                if (!sensorConfig.IsInEventLog)
                {
                    continue;
                }

                // dataWidth is the number of columns after the first one under the sensor name: 1
                // covers Concentration and Status, 4 adds the three DevMode columns.
                var dataWidth = 1;
                if (this.DevMode)
                {
                    dataWidth = 4;
                }

                Statics.SetHeader(this._excelConfiguration, worksheet, ++column, sensorConfig.SensorName, this._stylesDictionary[Statics.STYLE_NAME_HEADER]);
                // The merge runs from column to column + dataWidth, and the following ++column
                // steps then place exactly that many subheaders inside it.
                Statics.MergeHeaderCells(worksheet, column, this._excelConfiguration.HeaderRowNumber, column + dataWidth, this._excelConfiguration.HeaderRowNumber);

                Statics.SetSubHeader(this._excelConfiguration, worksheet, column, string.Format(concentrationFormat, "Concentration", sensorConfig.ConcentrationUnits), this._stylesDictionary[Statics.STYLE_NAME_SUBHEADER]);
                Statics.SetColumnFormat(this._excelConfiguration, worksheet, column, Constants.NUMBER_FORMAT_ONE_DECIMAL);

                Statics.SetSubHeader(this._excelConfiguration, worksheet, ++column, "Status" + Environment.NewLine, this._stylesDictionary[Statics.STYLE_NAME_SUBHEADER]);

                if (this.DevMode)
                {
                    Statics.SetSubHeader(this._excelConfiguration, worksheet, ++column, string.Format(concentrationFormat, "Zero", sensorConfig.ZeroUnits), this._stylesDictionary[Statics.STYLE_NAME_SUBHEADER]);
                    Statics.SetColumnFormat(this._excelConfiguration, worksheet, column, Constants.NUMBER_FORMAT_NO_DECIMALS);

                    Statics.SetSubHeader(this._excelConfiguration, worksheet, ++column, string.Format(concentrationFormat, "Sensitivity", sensorConfig.SensitivityUnits), this._stylesDictionary[Statics.STYLE_NAME_SUBHEADER]);
                    Statics.SetColumnFormat(this._excelConfiguration, worksheet, column, Constants.NUMBER_FORMAT_NO_DECIMALS);

                    Statics.SetSubHeader(this._excelConfiguration, worksheet, ++column, string.Format(concentrationFormat, "Tau", Constants.TAU_UNITS), this._stylesDictionary[Statics.STYLE_NAME_SUBHEADER]);
                    Statics.SetColumnFormat(this._excelConfiguration, worksheet, column, Constants.NUMBER_FORMAT_NO_DECIMALS);
                }
            }

            // Serial and User ID headers span both header rows, matching the last two cells of
            // each calibration row.
            Statics.SetHeader(this._excelConfiguration, worksheet, ++column, Constants.SERIAL_HEADER, this._stylesDictionary[Statics.STYLE_NAME_HEADER]);
            Statics.MergeHeaderCells(worksheet, column, this._excelConfiguration.HeaderRowNumber, column, this._excelConfiguration.SubHeaderRowNumber);

            Statics.SetHeader(this._excelConfiguration, worksheet, ++column, Constants.USER_ID_HEADER, this._stylesDictionary[Statics.STYLE_NAME_HEADER]);
            Statics.MergeHeaderCells(worksheet, column, this._excelConfiguration.HeaderRowNumber, column, this._excelConfiguration.SubHeaderRowNumber);

            Statics.AutoFitRowHeight(worksheet, this._excelConfiguration.SubHeaderRowNumber);
            Statics.FreezeTopRows(worksheet, this._excelConfiguration.SubHeaderRowNumber, 1);
        }

        /// <summary>
        /// Header layout for the data log: Date/Time, Event, then readings and an optional status
        /// for each visible sensor, then option columns from writeConfigurationHeaders.
        /// recordSensorReadingToDataLog and recordCurrentConfigurationToDataLogLine must use the
        /// same widths.
        /// </summary>
        private void writeDataLogHeaders(IWorksheet worksheet)
        {
            var column = 1;
            Statics.SetHeader(this._excelConfiguration, worksheet, column, "Date/Time", this._stylesDictionary[Statics.STYLE_NAME_HEADER]);
            Statics.SetColumnFormat(this._excelConfiguration, worksheet, column, Constants.DATETIME_FORMAT);
            Statics.MergeHeaderCells(worksheet, column, this._excelConfiguration.HeaderRowNumber, column, this._excelConfiguration.SubHeaderRowNumber);

            Statics.SetHeader(this._excelConfiguration, worksheet, ++column, "Event", this._stylesDictionary[Statics.STYLE_NAME_HEADER]);
            Statics.MergeHeaderCells(worksheet, column, this._excelConfiguration.HeaderRowNumber, column, this._excelConfiguration.SubHeaderRowNumber);

            column = 2;
            foreach (var sensorConfig in this._product.SensorConfigurations)
            {
                // Sensors that take no data column (restricted ones outside DevMode, or those
                // with neither readings nor status) get no header, as in the data rows.
                if (determineDataLogColumnsForSensorReading(sensorConfig) == 0)
                {
                    continue;
                }

                ++column;
                Statics.SetHeader(this._excelConfiguration, worksheet, column, sensorConfig.SensorName, this._stylesDictionary[Statics.STYLE_NAME_HEADER]);
                // Spans the readings and the status column. With 2 readings and a status, the name
                // is merged over column to column + 2.
                Statics.MergeHeaderCells(worksheet, column, this._excelConfiguration.HeaderRowNumber, column + (sensorConfig.HasStatus ? 1 : 0) + (sensorConfig.Readings.Length - 1), this._excelConfiguration.HeaderRowNumber);

                // Each reading subheader takes the next column, and column ends one past the last
                // reading, which is where the status subheader goes.
                foreach (var reading in sensorConfig.Readings)
                {
                    Statics.SetSubHeader(this._excelConfiguration, worksheet, column, reading.Units, this._stylesDictionary[Statics.STYLE_NAME_SUBHEADER]);

                    if (!string.IsNullOrWhiteSpace(reading.NumberFormat))
                    {
                        Statics.SetColumnFormat(this._excelConfiguration, worksheet, column, reading.NumberFormat);
                    }

                    column++;
                }

                if (sensorConfig.HasStatus)
                {
                    Statics.SetSubHeader(this._excelConfiguration, worksheet, column, "Status", this._stylesDictionary[Statics.STYLE_NAME_SUBHEADER]);
                }
                else if (sensorConfig.Readings.Length > 0)
                {
                    // Undoes the last column++ when there is no status column, so the next sensor
                    // starts right after this one's last reading.
                    column--;
                }
            }


            // Option headers start right after the last sensor column, which is the last column
            // used by the loop above.
            writeConfigurationHeaders(worksheet, column);

            Statics.AutoFitRowHeight(worksheet, this._excelConfiguration.SubHeaderRowNumber);
            Statics.FreezeTopRows(worksheet, this._excelConfiguration.SubHeaderRowNumber, 1);
        }

        /// <summary>
        /// Writes a group of option columns for each sensor that has options, with Serial and User
        /// ID as the first two subheaders of the group for the sensor with ConfigurationIndex 0.
        /// Restricted sensors and options are skipped outside DevMode, matching
        /// recordCurrentConfigurationToDataLogLine.
        /// </summary>
        private void writeConfigurationHeaders(IWorksheet worksheet, int lastDataLogColumn)
        {
            var column = lastDataLogColumn;

            foreach (var sensorConfig in this._product.SensorConfigurations)
            {
                if (sensorConfig.IsRestricted && !this.DevMode)
                {
                    continue;
                }

                // A sensor without numeric or flag options gets no group at all, not even a header
                // cell.
                if (sensorConfig.NumericOptions.Length <= 0 && sensorConfig.FlagOptions.Length <= 0)
                {
                    continue;
                }

                int startingColumn = ++column;

                Statics.SetHeader(this._excelConfiguration, worksheet, startingColumn, string.Format("{0} Options", sensorConfig.SensorName), this._stylesDictionary[Statics.STYLE_NAME_HEADER_ALT]);

                var optionIndex = 0;

                // recordCurrentConfigurationToDataLogLine writes Serial and User ID right after
                // the last reading column, so these two subheaders are placed where those values
                // land.
                if (sensorConfig.ConfigurationIndex == 0)
                {
                    Statics.SetSubHeader(this._excelConfiguration, worksheet, startingColumn, Constants.SERIAL_HEADER, this._stylesDictionary[Statics.STYLE_NAME_SUBHEADER_ALT]);
                    Statics.SetSubHeader(this._excelConfiguration, worksheet, startingColumn + 1, Constants.USER_ID_HEADER, this._stylesDictionary[Statics.STYLE_NAME_SUBHEADER_ALT]);

                    optionIndex += 2;
                }

                foreach (var option in sensorConfig.NumericOptions)
                {
                    if (option.Restricted && !this.DevMode)
                    {
                        continue;
                    }

                    Statics.SetSubHeader(this._excelConfiguration, worksheet, startingColumn + optionIndex, option.OptionName, this._stylesDictionary[Statics.STYLE_NAME_SUBHEADER_ALT]);

                    if (!string.IsNullOrWhiteSpace(option.NumberFormat))
                    {
                        Statics.SetColumnFormat(this._excelConfiguration, worksheet, startingColumn + optionIndex, option.NumberFormat);
                    }

                    optionIndex++;
                }

                foreach (var flag in sensorConfig.FlagOptions)
                {
                    if (flag.Restricted && !this.DevMode)
                    {
                        continue;
                    }

                    Statics.SetSubHeader(this._excelConfiguration, worksheet, startingColumn + optionIndex++, flag.FlagName, this._stylesDictionary[Statics.STYLE_NAME_SUBHEADER_ALT]);
                }

                // column ends on the last option column of this group, so the next group starts
                // right after it. The merge spans the group's header.
                column = startingColumn + optionIndex - 1;
                Statics.MergeHeaderCells(worksheet, startingColumn, this._excelConfiguration.HeaderRowNumber, column, this._excelConfiguration.HeaderRowNumber);
            }
        }

        /// <summary>
        /// Fills the sheets in a fixed order, each in its own try block, so one failing section
        /// does not prevent the others. Columns are auto-fitted only after all cells hold their
        /// values.
        /// </summary>
        private void writeToExcelWorkbook(IWorkbook workbook, byte[] logData)
        {
            try
            {
                recordDataInVeryHiddenDeveloperWorksheet(workbook, logData);
            }
            catch (Exception exc)
            {
                _log.LogError("Unable to record developer data.", exc);
            }

            try
            {
                recordBumpEventLogToExcel(workbook);
            }
            catch (Exception exc)
            {
                _log.LogError("Unable to record Bump Event log.", exc);
            }

            try
            {
                recordCalibrationLogToExcel(workbook);
            }
            catch (Exception exc)
            {
                _log.LogError("Unable to record Calibration log.", exc);
            }

            try
            {
                recordDataLogToExcel(workbook);
            }
            catch (Exception exc)
            {
                _log.LogError("Unable to record Data log.", exc);
            }

            try
            {
                recordEventLogToExcel(workbook);
            }
            catch (Exception exc)
            {
                _log.LogError("Unable to record Event log.", exc);
            }

            foreach (IWorksheet worksheet in workbook.Worksheets)
            {
                Statics.AutoFitWorksheetColumns(worksheet);
            }
        }

        /// <summary>
        /// Stores the complete raw log as Base64 text in column 0 of the Developer sheet, one chunk
        /// per row starting at row index 1, so ExtractBlock can join the rows back together.
        /// </summary>
        private void recordDataInVeryHiddenDeveloperWorksheet(IWorkbook workbook, byte[] logData)
        {
            var hiddenWorksheet = Statics.FindWorksheetByName(workbook, WORKSHEET_DEVELOPER_DATA);
            if (hiddenWorksheet == null)
            {
                return;
            }

            // Base64 has 4 characters for every 3 bytes. A 2000-byte log becomes 2668 characters,
            // which are stored in rows of 1000, 1000 and 668.
            var logDataBase64 = Convert.ToBase64String(logData);
            var offSet = 0;

            var index = 1;

            while (offSet < logDataBase64.Length)
            {
                // Math.Min shortens the last chunk, so Substring never reads past the end of the
                // string.
                var chunk = logDataBase64.Substring(offSet, Math.Min(BASE64_BLOCK_SIZE, logDataBase64.Length - offSet));
                Statics.SetCell(hiddenWorksheet, index, 0, chunk);

                offSet += BASE64_BLOCK_SIZE;
                index++;
            }

        }

        /// <summary>
        /// Fills the Bump Log sheet from the bump block's records, or does nothing when that sheet
        /// was not created.
        /// </summary>
        private void recordBumpEventLogToExcel(IWorkbook workbook)
        {
            var worksheet = Statics.FindWorksheetByName(workbook, WORKSHEET_BUMP_EVENT_LOG);
            if (worksheet == null)
            {
                return;
            }

            recordBumpLogToExcel(worksheet, this._bumpEventLog.Records);
        }

        /// <summary>
        /// Fills the Event Log sheet, or does nothing when that sheet was not created.
        /// </summary>
        private void recordEventLogToExcel(IWorkbook workbook)
        {
            var worksheet = Statics.FindWorksheetByName(workbook, WORKSHEET_EVENT_LOG);
            if (worksheet == null)
            {
                return;
            }

            recordEventLogToExcel(worksheet, this._eventLog.Records);
        }

        /// <summary>
        /// Layout: Date/Time, Duration, then Reading and Status for each sensor with IsInEventLog,
        /// then Serial and User ID. Header column numbers are one higher than the SetCell index of
        /// the same column in recordEventLogToExcel.
        /// </summary>
        private void writeEventLogHeaders(IWorksheet worksheet)
        {
            Statics.SetHeader(this._excelConfiguration, worksheet, 1, "Date/Time", this._stylesDictionary[Statics.STYLE_NAME_HEADER]);
            Statics.SetColumnFormat(this._excelConfiguration, worksheet, 1, Constants.DATETIME_FORMAT);
            Statics.MergeHeaderCells(worksheet, 1, this._excelConfiguration.HeaderRowNumber, 1, this._excelConfiguration.SubHeaderRowNumber);

            Statics.SetHeader(this._excelConfiguration, worksheet, 2, "Duration", this._stylesDictionary[Statics.STYLE_NAME_HEADER]);
            Statics.MergeHeaderCells(worksheet, 2, this._excelConfiguration.HeaderRowNumber, 2, this._excelConfiguration.SubHeaderRowNumber);

            var column = 3;
            foreach (var sensorConfig in this._product.SensorConfigurations)
            {
                if (!sensorConfig.IsInEventLog)
                {
                    continue;
                }

                Statics.SetHeader(this._excelConfiguration, worksheet, column, sensorConfig.SensorName, this._stylesDictionary[Statics.STYLE_NAME_HEADER]);
                // The sensor name is merged over its two columns, Reading and Status.
                Statics.MergeHeaderCells(worksheet, column, this._excelConfiguration.HeaderRowNumber, column + 1, this._excelConfiguration.HeaderRowNumber);

                Statics.SetSubHeader(this._excelConfiguration, worksheet, column, "Reading", this._stylesDictionary[Statics.STYLE_NAME_SUBHEADER]);
                Statics.SetColumnFormat(this._excelConfiguration, worksheet, column, Constants.NUMBER_FORMAT_ONE_DECIMAL);

                column++;

                Statics.SetSubHeader(this._excelConfiguration, worksheet, column, "Status", this._stylesDictionary[Statics.STYLE_NAME_SUBHEADER]);

                column++;
            }

            Statics.SetHeader(this._excelConfiguration, worksheet, column, Constants.SERIAL_HEADER, this._stylesDictionary[Statics.STYLE_NAME_HEADER]);
            Statics.MergeHeaderCells(worksheet, column, this._excelConfiguration.HeaderRowNumber, column, this._excelConfiguration.SubHeaderRowNumber);

            Statics.SetHeader(this._excelConfiguration, worksheet, ++column, Constants.USER_ID_HEADER, this._stylesDictionary[Statics.STYLE_NAME_HEADER]);
            Statics.MergeHeaderCells(worksheet, column, this._excelConfiguration.HeaderRowNumber, column, this._excelConfiguration.SubHeaderRowNumber);

            Statics.FreezeTopRows(worksheet, this._excelConfiguration.SubHeaderRowNumber, 1);
        }

        /// <summary>
        /// Writes one row per event starting below the subheader row. The foreach casts each record
        /// to EventLogRecord, so a record of any other type throws, and writeToExcelWorkbook logs
        /// it.
        /// </summary>
        private void recordEventLogToExcel(IWorksheet worksheet, IEnumerable<ILogRecordBase> records)
        {
            writeEventLogHeaders(worksheet);

            var row = Statics.FindNextEmptyLine(worksheet, this._excelConfiguration.SubHeaderRowNumber);

            foreach (EventLogRecord record in records)
            {
                var column = 0;

                Statics.SetCell(worksheet, row, column, record.RecordDate);
                Statics.SetCell(worksheet, row, ++column, record.DurationStr);

                // The columns line up with the headers only while LogSensorRecords follows the
                // same count and order as the sensors with IsInEventLog.
                foreach (EventLogSensorRecord sensorRecord in record.LogSensorRecords)
                {
                    setNumber(worksheet, row, ++column, sensorRecord.Peak, sensorRecord.DecimalPlaces);
                    setAlarmStatusText(worksheet, row, ++column, sensorRecord.AlarmStatus);
                }

                Statics.SetCell(worksheet, row, ++column, this._headerBlock.Serial);
                Statics.SetCell(worksheet, row, ++column, this._headerBlock.UserId);

                fireOnStatusUpdated();
                row++;
            }
        }


        /// <summary>
        /// Layout: Date/Time, Bump Type, Beeper, then Reading, Alarm and Status for each sensor
        /// with IsInEventLog, then Serial and User ID.
        /// </summary>
        private void writeBumpLogHeaders(IWorksheet worksheet)
        {
            Statics.SetHeader(this._excelConfiguration, worksheet, 1, "Date/Time", this._stylesDictionary[Statics.STYLE_NAME_HEADER]);
            Statics.SetColumnFormat(this._excelConfiguration, worksheet, 1, Constants.DATETIME_FORMAT);
            Statics.MergeHeaderCells(worksheet, 1, this._excelConfiguration.HeaderRowNumber, 1, this._excelConfiguration.SubHeaderRowNumber);

            Statics.SetHeader(this._excelConfiguration, worksheet, 2, "Bump Type", this._stylesDictionary[Statics.STYLE_NAME_HEADER]);
            Statics.MergeHeaderCells(worksheet, 2, this._excelConfiguration.HeaderRowNumber, 2, this._excelConfiguration.SubHeaderRowNumber);

            Statics.SetHeader(this._excelConfiguration, worksheet, 3, "Beeper", this._stylesDictionary[Statics.STYLE_NAME_HEADER]);
            Statics.MergeHeaderCells(worksheet, 3, this._excelConfiguration.HeaderRowNumber, 3, this._excelConfiguration.SubHeaderRowNumber);

            var column = 4;
            foreach (var sensorConfig in this._product.SensorConfigurations)
            {
                if (!sensorConfig.IsInEventLog)
                {
                    continue;
                }

                Statics.SetHeader(this._excelConfiguration, worksheet, column, sensorConfig.SensorName, this._stylesDictionary[Statics.STYLE_NAME_HEADER]);
                // The sensor name is merged over its three columns.
                Statics.MergeHeaderCells(worksheet, column, this._excelConfiguration.HeaderRowNumber, column + 2, this._excelConfiguration.HeaderRowNumber);

                Statics.SetSubHeader(this._excelConfiguration, worksheet, column, "Reading", this._stylesDictionary[Statics.STYLE_NAME_SUBHEADER]);
                Statics.SetColumnFormat(this._excelConfiguration, worksheet, column, Constants.NUMBER_FORMAT_ONE_DECIMAL);

                column++;

                Statics.SetSubHeader(this._excelConfiguration, worksheet, column, "Alarm", this._stylesDictionary[Statics.STYLE_NAME_SUBHEADER]);
                column++;

                Statics.SetSubHeader(this._excelConfiguration, worksheet, column, "Status", this._stylesDictionary[Statics.STYLE_NAME_SUBHEADER]);

                column++;
            }

            Statics.SetHeader(this._excelConfiguration, worksheet, column, Constants.SERIAL_HEADER, this._stylesDictionary[Statics.STYLE_NAME_HEADER]);
            Statics.MergeHeaderCells(worksheet, column, this._excelConfiguration.HeaderRowNumber, column, this._excelConfiguration.SubHeaderRowNumber);

            Statics.SetHeader(this._excelConfiguration, worksheet, ++column, Constants.USER_ID_HEADER, this._stylesDictionary[Statics.STYLE_NAME_HEADER]);
            Statics.MergeHeaderCells(worksheet, column, this._excelConfiguration.HeaderRowNumber, column, this._excelConfiguration.SubHeaderRowNumber);

            Statics.FreezeTopRows(worksheet, this._excelConfiguration.SubHeaderRowNumber, 1);
        }

        /// <summary>
        /// Writes one row per bump record. The beeper and each sensor's bump result are highlighted
        /// when they are Fail, while the alarm status is plain text without highlight.
        /// </summary>
        private void recordBumpLogToExcel(IWorksheet worksheet, IEnumerable<ILogRecordBase> records)
        {
            writeBumpLogHeaders(worksheet);

            var row = Statics.FindNextEmptyLine(worksheet, this._excelConfiguration.SubHeaderRowNumber);

            foreach (BumpLogRecord record in records)
            {
                var column = 0;

                Statics.SetCell(worksheet, row, column, record.RecordDate);
                Statics.SetCell(worksheet, row, ++column, EnumStrings.ToString(record.BumpType));
                setStatusCell(worksheet, row, ++column, EnumStrings.ToString(record.BeeperStatus), record.BeeperStatus == EventPassFail.Fail);

                foreach (BumpLogSensorRecord sensorRecord in record.LogSensorRecords)
                {
                    setNumber(worksheet, row, ++column, sensorRecord.Peak, sensorRecord.DecimalPlaces);
                    Statics.SetCell(worksheet, row, ++column, sensorRecord.AlarmStatus.ToString());
                    setStatusCell(worksheet, row, ++column, EnumStrings.ToString(sensorRecord.BumpStatus), sensorRecord.BumpStatus == EventPassFail.Fail);
                }

                Statics.SetCell(worksheet, row, ++column, this._headerBlock.Serial);
                Statics.SetCell(worksheet, row, ++column, this._headerBlock.UserId);

                fireOnStatusUpdated();

                row++;
            }
        }

        /// <summary>
        /// Fills the Calibration Log sheet. The cells for each sensor follow the dataWidth layout
        /// of writeCalibrationLogHeaders: two columns, or five in DevMode.
        /// </summary>
        private void recordCalibrationLogToExcel(IWorkbook workbook)
        {
            var worksheet = Statics.FindWorksheetByName(workbook, WORKSHEET_CALIBRATION_LOG);
            if (worksheet == null)
            {
                return;
            }

            writeCalibrationLogHeaders(worksheet);
            var row = Statics.FindNextEmptyLine(worksheet, this._excelConfiguration.SubHeaderRowNumber);

            foreach (CalibrationLogRecord record in this._calibrationLog.Records)
            {
                var column = 0;
                Statics.SetCell(worksheet, row, column, record.RecordDate);

                foreach (CalibrationLogSensorRecord sensorRecord in record.LogSensorRecords)
                {
                    column++;

                    // A sensor that was not calibrated leaves its concentration cell blank. The
                    // status column is still written. The concentration is written in the current
                    // culture, the one setNumber parses with.
                    if (sensorRecord.CalibrationPassFail != CalibrationPassFail.NotCalibrated)
                    {
                        setNumber(worksheet, row, column, sensorRecord.Concentration.ToString(CultureInfo.CurrentCulture), 1);
                    }

                    // The status column is always written, so the columns stay aligned whether or
                    // not the concentration cell is left blank.
                    setCalibrationPassFailText(worksheet, row, ++column, sensorRecord.CalibrationPassFail);

                    // These three columns exist only when the headers were also written in
                    // DevMode. Both use the same flag, so they match.
                    if (this.DevMode)
                    {
                        setNumber(worksheet, row, ++column, sensorRecord.Zero.ToString(CultureInfo.InvariantCulture), 0);

                        setNumber(worksheet, row, ++column, sensorRecord.Sensitivity.ToString(CultureInfo.InvariantCulture), 0);

                        setNumber(worksheet, row, ++column, sensorRecord.Tau.ToString(CultureInfo.InvariantCulture), 0);
                    }
                }

                Statics.SetCell(worksheet, row, ++column, this._headerBlock.Serial);
                Statics.SetCell(worksheet, row, ++column, this._headerBlock.UserId);

                fireOnStatusUpdated();

                row++;
            }
        }

        /// <summary>
        /// Turns the stream of data log records into rows. Readings, options and events accumulate
        /// into the current line, and each time stamp that is not a full time stamp flushes that
        /// line through recordDataLogLinesToExcel.
        /// </summary>
        private void recordDataLogToExcel(IWorkbook workbook)
        {
            var worksheet = Statics.FindWorksheetByName(workbook, WORKSHEET_DATA_LOG);
            if (worksheet == null)
            {
                return;
            }

            writeDataLogHeaders(worksheet);

            // The previous-line buffer tracks the last line written and is compared against the
            // current line to skip repeats and fill time gaps.
            var newProduct = this._lastLineProducts.First(product => product.LogName.Equals(this._product.LogName));
            var lastMajorDataLogLine = new DataLogLine(newProduct.SensorConfigurations); 

            var dataLogLine = new DataLogLine(this._product.SensorConfigurations);
            var unbufferedLogList = new List<IDataLogEvent>();


            _log.LogInfo("Start writing Data log...");

            var row = Statics.FindNextEmptyLine(worksheet, this._excelConfiguration.SubHeaderRowNumber);
            foreach (var iRecord in this._dataLog.Records)
            {
                // Time stamps, options, readings and sync markers are matched on their exact type,
                // while events are matched through the IDataLogEvent interface. A record that
                // matches none of these changes nothing but still counts toward progress.
                if (iRecord.GetType() == typeof(DataLogTimeStamp))
                {
                    var timeStampRecord = (DataLogTimeStamp)iRecord;
                    dataLogLine.DateTime = timeStampRecord.RecordDate;

                    // A full time stamp only sets the time. The next time stamp that is not full
                    // writes whatever has accumulated.
                    if (!timeStampRecord.IsFullTimeStamp)
                    {
                        recordDataLogLinesToExcel(worksheet, ref row, lastMajorDataLogLine, dataLogLine, unbufferedLogList);
                    }
                }
                else if (iRecord is IDataLogEvent)
                {
                    var dataLogEventRecord = (IDataLogEvent)iRecord;
                    // Events are held until the next flush and are then written one row each,
                    // stamped with that flush's time.
                    unbufferedLogList.Add(dataLogEventRecord);
                }
                else if (iRecord.GetType() == typeof(DataLogSensorOptions))
                {
                    var sensorOptionsRecord = (DataLogSensorOptions)iRecord;
                    dataLogLine.SetConfiguration(sensorOptionsRecord.SensorConfiguration);
                }
                else if (iRecord.GetType() == typeof(DataLogSensorReading))
                {
                    var sensorReadingRecord = (DataLogSensorReading)iRecord;
                    // Each reading replaces the earlier one for the same sensor, so only the
                    // latest reading before a flush is shown.
                    dataLogLine.SensorReadings[sensorReadingRecord.SensorConfiguration.ConfigurationIndex] = sensorReadingRecord;
                }
                else if (iRecord.GetType() == typeof(DataLogSyncMarker))
                {
                    // A sync marker clears the previous line, so the next flush is compared with a
                    // cleared line rather than the last line written.
                    lastMajorDataLogLine.Clear();
                }

                // Called for every data log record, including those that produce no row.
                fireOnStatusUpdated();
            }

            _log.LogInfo("Finished writing Data log.");
        }

        /// <summary>
        /// Flushes the current line. It first writes time-gap filler rows repeating the previous
        /// values, then one row for each pending event, then the line itself if it differs from the
        /// previous one, and finally copies it into prev.
        /// </summary>
        private void recordDataLogLinesToExcel(IWorksheet worksheet, ref int row, DataLogLine prev, DataLogLine cur, List<IDataLogEvent> sensorEvents)
        {
            // A current line that reports nothing buffered writes nothing and leaves its pending
            // events in the list for a later flush.
            if (!cur.IsBuffered())
            {
                return;
            }

            // With prev at 10:00:00 and cur at 10:00:05, default mode writes one filler row at
            // 10:00:04 and then stops, because the gap has dropped to 1 s. With
            // ShowEveryDataSecond on, it writes rows at :01, :02, :03 and :04.
            while (prev.IsBuffered() && cur.DateTime.Subtract(prev.DateTime).TotalSeconds > 1.5 && !prev.Equals(cur))
            {
                if (this.ShowEveryDataSecond)
                {
                    TimeSpan duration = cur.DateTime.Subtract(prev.DateTime);
                    // For gaps longer than a day, per-second rows are skipped and the loop jumps
                    // straight to one second before the current time.
                    if (duration.TotalDays > 1)
                    {
                        prev.DateTime = cur.DateTime.AddSeconds(-1);
                    }
                    else
                    {
                        prev.DateTime = prev.DateTime.AddSeconds(1);
                    }
                }
                else
                {
                    prev.DateTime = cur.DateTime.AddSeconds(-1);
                }

                recordDataLogLineToExcel(worksheet, row++, prev, null);
            }

            foreach (var evt in sensorEvents)
            {
                recordDataLogLineToExcel(worksheet, row++, cur, evt);
            }

            sensorEvents.Clear();

            // An unchanged line is not written and prev keeps its older time. When the values
            // change later, the filler row above shows the old values just before the new line.
            if (!prev.IsBuffered() || !prev.Equals(cur))
            {
                recordDataLogLineToExcel(worksheet, row++, cur);
                prev.CopyFrom(cur);
            }
        }

        /// <summary>
        /// Writes the date in column 0. An event row puts the event text in column 1 and leaves the
        /// reading columns empty, while a normal row writes every sensor reading. Both kinds then
        /// get the option columns.
        /// </summary>
        private void recordDataLogLineToExcel(IWorksheet worksheet, int row, DataLogLine line, IDataLogEvent sensorEvent = null)
        {
            Statics.SetCell(worksheet, row, 0, line.DateTime);

            if (sensorEvent != null)
            {
                setStatusCell(worksheet, row, 1, sensorEvent.ToString(), sensorEvent.EventStatus == EventPassFail.Fail);
            }
            else
            {
                foreach (var sensorReading in line.SensorReadings)
                {
                    recordSensorReadingToDataLog(worksheet, row, 1, sensorReading);
                }
            }

            recordCurrentConfigurationToDataLogLine(worksheet, row, line.DateTime, line.Configuration);
        }

        /// <summary>
        /// Writes Serial, User ID and option values after the reading columns. With two visible
        /// sensors of 2 columns each, column starts at 1 + 4 = 5, so Serial lands at 6 and User ID
        /// at 7.
        /// </summary>
        private void recordCurrentConfigurationToDataLogLine(IWorksheet worksheet, int row, DateTime recordDateTime, ISensorConfiguration[] configs)
        {
            var column = 1;
            foreach (var sensorConfig in this._product.SensorConfigurations)
            {
                column += determineDataLogColumnsForSensorReading(sensorConfig);
            }

            Statics.SetCell(worksheet, row, ++column, this._headerBlock.Serial);
            Statics.SetCell(worksheet, row, ++column, this._headerBlock.UserId);

            foreach (var config in configs)
            {
                if (config.IsRestricted && !this.DevMode)
                {
                    continue;
                }

                if (config.NumericOptions.Length <= 0 && config.FlagOptions.Length <= 0)
                {
                    continue;
                }

                foreach (var option in config.NumericOptions)
                {
                    if (option.Restricted && !this.DevMode)
                    {
                        continue;
                    }

                    // The exact-type check sends only DaysOffsetNumericOption down the date path.
                    // Every other numeric option is written as a rounded number.
                    if (option.GetType() == typeof(DaysOffsetNumericOption))
                    {
                        var daysOffset = (DaysOffsetNumericOption)option;

                        // A negative offset is shown as "Failed" in the alarm style instead of a
                        // date.
                        if (option.Value < 0)
                        {
                            Statics.SetCell(worksheet, row, ++column, "Failed", this._stylesDictionary[Statics.STYLE_NAME_BAD]);
                            continue;
                        }

                        var failDate = daysOffset.GetLastDateTime(recordDateTime);
                        // Cuts the time back to midnight: 14:30:00 has TimeOfDay.TotalSeconds of
                        // 52200, and subtracting that gives 00:00:00 on the same day.
                        failDate = failDate.AddSeconds(-failDate.TimeOfDay.TotalSeconds);
                        Statics.SetCell(worksheet, row, ++column, failDate);
                    }
                    else
                    {
                        setNumber(worksheet, row, ++column, option.ValueString, (uint)option.DecimalPlaces);
                    }
                }

                foreach (var flag in config.FlagOptions)
                {
                    if (flag.Restricted && !this.DevMode)
                    {
                        continue;
                    }

                    Statics.SetCell(worksheet, row, ++column, flag.OnString);
                }
            }
        }

        /// <summary>
        /// Writes one sensor's readings and status. The column offset comes from the widths of the
        /// sensors before it, so the values land under the headers from writeDataLogHeaders.
        /// Restricted sensors write nothing outside DevMode, matching their width of 0.
        /// </summary>
        private void recordSensorReadingToDataLog(IWorksheet worksheet, int row, int columnEvent, IDataLogRecord iRecord)
        {
            // The cast throws InvalidCastException for any record that is not a
            // DataLogSensorReading.
            var record = (DataLogSensorReading)iRecord;
            var sensorConfig = record.SensorConfiguration;
            if (sensorConfig.IsRestricted && !this.DevMode)
            {
                return;
            }

            // Blanks the event column of a reading row.
            Statics.SetCell(worksheet, row, columnEvent, string.Empty);
            // With a sensor of 2 readings plus status (3 columns) and one of 1 reading (1 column)
            // ahead of this one, col = 4 + 1 = 5, and the first reading goes to column 6.
            var col = calculateDataLogColumnForSensorReading(sensorConfig) + columnEvent;

            foreach (var reading in sensorConfig.Readings)
            {
                setNumber(worksheet, row, ++col, reading.ToReadingString(sensorConfig.ReadingDecimals), (uint)sensorConfig.ReadingDecimals);
            }

            if (sensorConfig.HasStatus)
            {
                setAlarmStatusText(worksheet, row, ++col, sensorConfig.ReadingAlarmStatus, sensorConfig.ReadingLatched);
            }
        }

        /// <summary>
        /// Adds up the widths of the sensors before the one with the same ConfigurationIndex. If no
        /// sensor matches, it returns the combined width of all sensors.
        /// </summary>
        private int calculateDataLogColumnForSensorReading(ISensorConfiguration searchSensor)
        {
            int columnIndex = 0;
            foreach (var sensor in this._product.SensorConfigurations)
            {
                if (sensor.ConfigurationIndex == searchSensor.ConfigurationIndex)
                {
                    break;
                }

                columnIndex += determineDataLogColumnsForSensorReading(sensor);
            }

            return columnIndex;
        }

        /// <summary>
        /// The width of a sensor in the data log is its readings count plus one for a status
        /// column. A restricted sensor has width 0 outside DevMode, so it is left out of both
        /// headers and rows.
        /// </summary>
        private int determineDataLogColumnsForSensorReading(ISensorConfiguration sensor)
        {
            if (sensor.IsRestricted && !this.DevMode)
            {
                return 0;
            }

            var columns = sensor.HasStatus ? 1 : 0;
            columns += sensor.Readings.Length;
            return columns;
        }

        /// <summary>
        /// Writes the alarm text, adding " (latched)" when the alarm is latched, and applies the
        /// alarm style whenever the status reports an alarm.
        /// </summary>
        private void setAlarmStatusText(IWorksheet worksheet, int rowIndex, int columnIndex, IAlarmStatus cellValue, bool latched = false)
        {
            var cellString = cellValue.ToString();

            if (latched)
            {
                cellString += " (latched)";
            }

            setStatusCell(worksheet, rowIndex, columnIndex, cellString, cellValue.IsAlarm());
        }

        private void setCalibrationPassFailText(IWorksheet worksheet, int rowIndex, int columnIndex, CalibrationPassFail cellValue)
        {
            var cellString = EnumStrings.ToString(cellValue);
            var showAsAlarm = cellValue == CalibrationPassFail.Fail;

            setStatusCell(worksheet, rowIndex, columnIndex, cellString, showAsAlarm);
        }

        /// <summary>
        /// The only place where the alarm style is chosen for status text. Non-alarm cells keep the
        /// default style.
        /// </summary>
        private void setStatusCell(IWorksheet worksheet, int rowIndex, int columnIndex, object cellText, bool isAlarm)
        {
            if (isAlarm)
            {
                Statics.SetCell(worksheet, rowIndex, columnIndex, cellText, this._stylesDictionary[Statics.STYLE_NAME_BAD]);
                return;
            }

            Statics.SetCell(worksheet, rowIndex, columnIndex, cellText);
        }

        /// <summary>
        /// Numeric text is stored as a rounded number, and text that does not parse is stored
        /// unchanged as a string. TryParse uses the current culture, so the same text can parse
        /// differently on machines with a different decimal separator.
        /// </summary>
        private static void setNumber(IWorksheet worksheet, int rowIndex, int columnIndex, string numberString, uint decimalPlaces)
        {
            double number;
            var converted = Double.TryParse(numberString, out number);
            if (!converted)
            {
                Statics.SetCell(worksheet, rowIndex, columnIndex, numberString);
                return;
            }

            // Midpoints round away from zero: 2.25 with one decimal becomes 2.3, where the default
            // rounding would give 2.2.
            number = Math.Round(number, (int)decimalPlaces, MidpointRounding.AwayFromZero);
            Statics.SetCell(worksheet, rowIndex, columnIndex, number);
        }


        /// <summary>
        /// Sends all parsed text to the log as a single message, one result per line, and returns
        /// the plain status.
        /// </summary>
        public ParsingReturnStatus ParseToLog(byte[] logData)
        {
            var results = ParseLog(logData);
            
            StringBuilder sb = new StringBuilder();
            foreach (var result in results.ParsedResults)
            {
                sb.AppendLine(result);
            }
            
            _log.LogInfo(sb.ToString());
            return results.ToParsingReturnStatus();
        }


        /// <summary>
        /// A static field, so every instance logs through the same logger unless the Log setter
        /// replaces it for all of them.
        /// </summary>
        private static ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

    }
}
