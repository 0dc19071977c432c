/*
 * Tests the log parser on tests/data/sample.bin and on small hand-built byte arrays. ParseLog
 * turns the binary into named block results and text, and ParseLogToExcel writes the same content
 * as worksheets. ExtractBlock pulls a block's raw bytes out of either a .bin or a workbook, and
 * ReParseExcel rebuilds a workbook from the bytes it carries. Each test instance gets its own
 * temporary folder, which Dispose deletes. Bad input and failed saves are checked through the
 * returned status rather than through thrown exceptions.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using ClosedXML.Excel;
using System.Globalization;
using System.Threading;
using LogParser.Domain;
using LogParser.Domain.RenrilioPump;
using LogParser.Utilities;
using Xunit;

namespace TalriRex.Tests
{
	// tests/data/sample.bin (made by tests/data/make_sample.py): a "Multi Gas Clip Pump" log with
	// two event records and a blank slot, two bump records, one calibration record and a short data log.
	public class LogParserTests : IDisposable
	{
		/// <summary>
		/// The sample is read from the data folder beside the test assembly, so it must be copied
		/// to the build output.
		/// </summary>
		static readonly string Sample = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "sample.bin");

		// Each test's workbooks go in a folder of their own.
		readonly string root = Path.Combine(Path.GetTempPath(), "LogParserTests" + Guid.NewGuid().ToString("N"));

		string Workbook(string name)
		{
			// Creates the folder on every call, so a test can ask for a path before anything
			// exists there.
			Directory.CreateDirectory(Path.Combine(root, "x"));
			return Path.Combine(root, "x", name);
		}

		public void Dispose()
		{
			if (Directory.Exists(root))
				Directory.Delete(root, true);
		}

		[Fact]
		public void ParseLogGivesEachBlocksRecords()
		{
			var status = new LogParser.LogParser().ParseLog(File.ReadAllBytes(Sample));

			Assert.Null(status.UnexpectedException);
			Assert.Equal(Product.RenrilioPump, status.Product);
			Assert.Equal(new[] { "Config log", "Event log", "Bump event log", "Calibration log", "Data log" }, status.Results.Select(r => r.BlockName));
			Assert.All(status.Results, r => Assert.Equal(ParseResult.Success, r.Result));
			// ParsedResults may contain the platform's line ending, so it is normalised to \n to
			// let one set of expected strings serve on every platform.
			var text = string.Join("\n", status.ParsedResults).Replace(Environment.NewLine, "\n");
			// Events come sorted by date and the blank slot is dropped.
			Assert.Contains("2024-04-29 10:00:00\n12-second duration event\nH2S: LOW Alarm, peak reading = 11.2ppm\n", text);
			Assert.Contains("2024-04-30 08:15:00\n95-second duration event\nH2S: HIGH Alarm, peak reading = 25.4ppm\n", text);
			Assert.True(text.IndexOf("2024-04-29 10:00:00") < text.IndexOf("2024-04-30 08:15:00"));
			Assert.Contains("2024-04-29 09:30:00\nManual\nBeeper Pass\nH2S: HIGH Alarm, peak reading = 24.8ppm (Pass)\nCO: , peak reading = 2ppm (Fail)", text);
			Assert.Contains("LEL 50.0 %LEL, Zero = 0 mv, Sensitivity = 0 uV/%CH4, Tau = 15 s, Fail", text);
			Assert.Contains("Power On\nPump Test Pass\n", text);
			Assert.Contains("H2S status: 1 decimal, HIGH Alarm, current reading = 16.0, 1.0, 4.0\n", text);
			Assert.Contains("2024-05-01 11:00:07\nEnd of File (EOF)", text);
		}

		// The factory-mode case runs where a comma is the decimal separator.
		[Theory]
		[InlineData(false, "")]
		[InlineData(true, "de-DE")]
		public void ParseLogToExcelWritesTheLogSheets(bool devMode, string culture)
		{
			var file = Workbook("sample.xlsx");
			var before = Thread.CurrentThread.CurrentCulture;
			// An empty culture keeps the current one. de-DE makes a comma the decimal separator
			// while the workbook is written, and the culture is set back before the assertions.
			Thread.CurrentThread.CurrentCulture = culture == "" ? before : new CultureInfo(culture);
			var status = new LogParser.LogParser(devMode).ParseLogToExcel(Sample, file);
			Thread.CurrentThread.CurrentCulture = before;

			Assert.Null(status.UnexpectedException);
			Assert.True(status.IsExcelWorkbookCreated);
			using (var workbook = new XLWorkbook(file))
			{
				Assert.Equal(new[] { "Developer", "Event Log", "Bump Log", "Calibration Log", "Data Log" }, workbook.Worksheets.Select(w => w.Name));
				// A VeryHidden sheet cannot be unhidden from Excel's user interface, only from
				// code.
				Assert.Equal(XLWorksheetVisibility.VeryHidden, workbook.Worksheet("Developer").Visibility);

				var events = workbook.Worksheet("Event Log");
				// Row 1 holds the merged title and row 2 the column headings, kept in view by
				// SplitRow 2, so the first record is in row 3.
				Assert.Equal(new DateTime(2024, 4, 29, 10, 0, 0), events.Cell("A3").GetDateTime());
				Assert.Equal(11.2, events.Cell("C3").GetDouble());
				Assert.Equal("LOW Alarm", events.Cell("D3").GetString());
				Assert.Equal(25.4, events.Cell("C4").GetDouble());
				// The two event records fill rows 3 and 4, and the blank slot adds no row.
				Assert.True(events.Cell("A5").IsEmpty());
				Assert.True(events.Cell("A1").IsMerged());
				Assert.True(events.Cell("A1").Style.Font.Bold);
				Assert.Equal("yyyy-MM-dd HH:mm:ss", events.Cell("A3").Style.NumberFormat.Format);
				Assert.Equal(2, events.SheetView.SplitRow);

				var bumps = workbook.Worksheet("Bump Log");
				Assert.Equal("Clip Dock", bumps.Cell("B3").GetString());
				Assert.Equal("Fail", bumps.Cell("I4").GetString());

				// Factory mode adds Zero, Sensitivity and Tau after each sensor's status.
				var calibration = workbook.Worksheet("Calibration Log");
				Assert.Equal(new DateTime(2024, 4, 27, 14, 0, 0), calibration.Cell("A3").GetDateTime());
				Assert.Equal(25.0, calibration.Cell("B3").GetDouble());
				// In factory mode this value moves six columns right, from F to L, past the added
				// columns.
				Assert.Equal(20.9, calibration.Cell(devMode ? "L3" : "F3").GetDouble());
				Assert.Equal(devMode ? "Zero\n(mv)" : "Concentration\n(ppm)", calibration.Cell("D2").GetString().Replace(Environment.NewLine, "\n"));
				Assert.Equal("TALRIREX SAMPLE STAND-IN", calibration.Row(3).CellsUsed().Last().GetString());

				var data = workbook.Worksheet("Data Log");
				Assert.Equal("Power On", data.Cell("B5").GetString());
				Assert.Equal("Pump Test Pass", data.Cell("B6").GetString());
				Assert.Equal(new DateTime(2024, 5, 1, 11, 0, 7), data.Cell("A8").GetDateTime());
				Assert.Equal(16.0, data.Cell("D8").GetDouble());
				Assert.Equal("HIGH Alarm", data.Cell("G8").GetString());
			}
		}

		[Fact]
		public void ExtractBlockGivesTheSameBytesFromBinAndWorkbook()
		{
			var file = Workbook("sample.xlsx");
			var parser = new LogParser.LogParser();
			Assert.True(parser.ParseLogToExcel(Sample, file).IsExcelWorkbookCreated);

			// The workbook carries the whole .bin, and code '\0' returns it unchanged.
			Assert.Equal(File.ReadAllBytes(Sample), parser.ExtractBlock(file, '\0', null));
			// Blocks run to the next block header, so all but the last keep its four leading zero bytes.
			Assert.Equal(0x500 + 4, parser.ExtractBlock(Sample, 'X').Length);
			foreach (var code in "XEBCD")
				Assert.Equal(parser.ExtractBlock(Sample, code), parser.ExtractBlock(file, code, null));
			// A code with no header gives null, not an empty array.
			Assert.Null(parser.ExtractBlock(Sample, 'Q'));
		}

		static byte[] Header(char code)
		{
			// Builds the eight header bytes: the FF 93 93 FF marker, then '[', the code, ']' and a
			// space.
			return new byte[] { 0xFF, 0x93, 0x93, 0xFF, (byte)'[', (byte)code, (byte)']', (byte)' ' };
		}

		[Fact]
		public void ExtractBlockFindsABlockAtTheStartAndNoneWhenEmpty()
		{
			// X starts at offset 0 and holds 1 2 3. E is followed at once by B's header, and B
			// runs to the end of the array holding 4.
			var bytes = Header('X').Concat(new byte[] { 1, 2, 3 }).Concat(Header('E')).Concat(Header('B')).Concat(new byte[] { 4 }).ToArray();

			Assert.Equal(new byte[] { 1, 2, 3 }, LogBlockFind.ExtractBlock(bytes, 'X'));
			// A block with no bytes between its header and the next one gives null.
			Assert.Null(LogBlockFind.ExtractBlock(bytes, 'E'));
			Assert.Equal(new byte[] { 4 }, LogBlockFind.ExtractBlock(bytes, 'B'));
		}

		// After a record that fails, six good ones are held back; the seventh commits them and
		// is kept itself.
		[Fact]
		public void DataLogRecoveryKeepsTheRecordThatEndsIt()
		{
			var data = new byte[] { 0xFF, 0xA5, 0xA5, 0xFF, 0x14, 0x40, 0x1E, 0x32, 0x66, 0x55 }
				.Concat(Enumerable.Repeat((byte)0x10, 40)).Concat(new byte[] { 0xFF, 0xFF, 0xFF, 0xFF }).ToArray();
			var block = new DataLogBlock();

			block.Parse(data, new ProductRenrilioPump(), Common.Logging.LogManager.GetLogger("test"));

			Assert.Equal(41, block.Records.OfType<DataLogTimeStamp>().Count());
		}

		[Fact]
		public void PumpUnitOptionsKeepThePumpFlags()
		{
			var unit = new RenrilioPumpUnitSensorConfiguration().ParseOptions(new byte[] { 0x40, 0, 0, 0 });

			// The result's runtime type must still be the pump subclass.
			Assert.IsType<RenrilioPumpUnitSensorConfiguration>(unit);
			Assert.True(unit.FlagOptions.Single(f => f.FlagName.StartsWith("Pump")).On);
		}

		[Fact]
		public void HexStringGroupsBytePairs()
		{
			// The output is 0x, then the bytes as hex in groups of two bytes, separated by a
			// space, then a line ending.
			Assert.Equal("0x0102 0304" + Environment.NewLine, new byte[] { 1, 2, 3, 4 }.ToHexString());
		}

		[Fact]
		public void ReParseExcelRebuildsTheWorkbookInPlace()
		{
			var file = Workbook("sample.xlsx");
			Assert.True(new LogParser.LogParser().ParseLogToExcel(Sample, file).IsExcelWorkbookCreated);
			using (var workbook = new XLWorkbook(file))
			{
				// Removing a sheet shows that the re-parse rebuilds the workbook from its stored
				// bytes.
				workbook.Worksheet("Event Log").Delete();
				workbook.Save();
			}

			var status = new LogParser.LogParser().ReParseExcel(file);

			Assert.Null(status.UnexpectedException);
			// The rebuilt workbook replaces the input file, and the _out name must not remain
			// afterwards.
			Assert.Equal(file, status.CreatedExcelFilename);
			Assert.False(File.Exists(Workbook("sample_out.xlsx")));
			using (var workbook = new XLWorkbook(file))
				Assert.Equal(11.2, workbook.Worksheet("Event Log").Cell("C3").GetDouble());

			// A bare file name stays in the current folder.
			File.Delete(Workbook("sample.bin"));
			var before = Environment.CurrentDirectory;
			// The current folder is process-wide, so it is restored in finally.
			Environment.CurrentDirectory = Path.GetDirectoryName(file);
			try
			{
				Assert.True(new LogParser.LogParser().ReParseExcel("sample.xlsx").IsExcelWorkbookCreated);
			}
			finally
			{
				Environment.CurrentDirectory = before;
			}
			Assert.True(File.Exists(Workbook("sample.bin")));
		}

		[Fact]
		public void ReParseExcelKeepsTheWorkbookWhenTheNewOneFails()
		{
			var file = Workbook("sample.xlsx");
			Assert.True(new LogParser.LogParser().ParseLogToExcel(Sample, file).IsExcelWorkbookCreated);
			// A folder where the new workbook would go makes saving it fail.
			Directory.CreateDirectory(Workbook("sample_out.xlsx"));

			var status = new LogParser.LogParser().ReParseExcel(file);

			Assert.False(status.IsExcelWorkbookCreated);
			Assert.NotNull(status.UnexpectedException);
			// The original workbook must survive the failed rebuild.
			Assert.True(File.Exists(file));
		}

		[Theory]
		[InlineData("")]
		[InlineData("Unknown Product")]
		public void BadInputComesBackInTheStatus(string product)
		{
			// Latin-1 keeps every byte of the binary blocks as it is.
			var latin1 = Encoding.GetEncoding(28591);
			// Both an empty array and a log with an unknown product name must fail.
			var log = product == "" ? new byte[0] : latin1.GetBytes(latin1.GetString(File.ReadAllBytes(Sample)).Replace("Multi Gas Clip Pump", product));

			var parsed = new LogParser.LogParser().ParseLog(log);
			var converted = new LogParser.LogParser().ParseLogToExcel(log, Workbook("bad.xlsx"));
			// A null output path must also fail through the status.
			var unnamed = new LogParser.LogParser().ParseLogToExcel(log, null);

			Assert.NotNull(parsed.UnexpectedException);
			Assert.Equal(Product.Unknown, parsed.Product);
			Assert.NotNull(converted.UnexpectedException);
			Assert.False(converted.IsExcelWorkbookCreated);
			// No partial workbook is left behind.
			Assert.False(File.Exists(Workbook("bad.xlsx")));
			Assert.NotNull(unnamed.UnexpectedException);
			Assert.False(unnamed.IsExcelWorkbookCreated);
		}
	}
}
