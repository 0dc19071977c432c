/*
 * Cuts a calibration block into slices of CalibrationLogRecord.ExpectedRecordLength bytes and
 * parses each slice with CalibrationLogRecord.Parse. Non-null records are kept sorted by date.
 * Parse replaces the previous list, so Records, RecordCount and ToString show only the most recent
 * block.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Common.Logging;
using LogParser.Interfaces;

namespace LogParser.Domain
{
  public class CalibrationLogBlock : LogBlock
  {
    #region Private Member Variables

    private List<CalibrationLogRecord> _records = new List<CalibrationLogRecord>();

    #endregion Private Member Variables

    #region Constructors

    public CalibrationLogBlock()
      : base(LogFileHeaderTypeFactory.CalibrationLogHeader)
    {
    }

    #endregion Constructors

    #region LogBlock Implementation

    /// <summary>
    /// Returns a new array on every read, which leaves the internal list untouched.
    /// </summary>
    public CalibrationLogRecord[] Records { get { return _records.ToArray(); } }

    public override int RecordCount { get { return _records.Count; } }

    public override ParseResult Parse(byte[] blockData, IProduct configurationBlock, ILog logger)
    {
      BlockData = blockData;
      var logRecords = new List<CalibrationLogRecord>();
      int recordLength = CalibrationLogRecord.ExpectedRecordLength(configurationBlock);
      // Slices start at 0, recordLength, 2×recordLength and so on while a full record remains, and
      // any shorter remainder is skipped.
      for (int i = 0; blockData.Length >= (i + recordLength); i += recordLength)
      {
        var recordBytes = new byte[recordLength];
        Buffer.BlockCopy(blockData, i, recordBytes, 0, recordLength);

        CalibrationLogRecord record = CalibrationLogRecord.Parse(recordBytes, configurationBlock);
        // Slices that parse to null are left out of the result.
        if (record != null)
        {
          logRecords.Add(record);
        }
      }

      _records = logRecords;
      // List.Sort is not stable, so records with equal dates can end up in any order.
      _records.Sort((x, y) => x.RecordDate.CompareTo(y.RecordDate));
      // If no record survives, the result is BlockNotIncluded instead of Success.
      return (logRecords.Count == 0) ? ParseResult.BlockNotIncluded : ParseResult.Success;
    }

    public override void ClearRecords()
    {
      _records.Clear();
    }

    public override string ToString()
    {
      // Output is a blank line, the header description, and one entry per record.
      var retVal = new StringBuilder();
      retVal.AppendLine();
      retVal.AppendLine(Header.Description);
      foreach (var record in Records)
      {
        retVal.AppendLine(record.ToString());
      }
      return retVal.ToString();
    }

    #endregion LogBlock Implementation
  }
}
