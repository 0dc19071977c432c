/*
 * Splits a bump event block into fixed-length slices, sized by BumpLogRecord.ExpectedRecordLength
 * for the given product configuration, and parses each slice into a BumpLogRecord. Non-null
 * results are kept sorted by record date. Each Parse call replaces the stored list, so Records,
 * RecordCount and ToString reflect only the latest block, and ClearRecords empties that list in
 * place.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Common.Logging;
using LogParser.Interfaces;

namespace LogParser.Domain
{
  public class BumpEventLogBlock : LogBlock
  {
    #region Private Member Variables

    private List<BumpLogRecord> _records = new List<BumpLogRecord>();

    #endregion Private Member Variables

    #region Constructors

    public BumpEventLogBlock()
      : base(LogFileHeaderTypeFactory.BumpEventLogHeader)
    {
    }

    #endregion Constructors

    #region Public Properties

    /// <summary>
    /// Each read builds a new array, so callers cannot add to or remove from the internal list.
    /// </summary>
    public BumpLogRecord[] Records { get { return _records.ToArray(); } }

    public override int RecordCount { get { return _records.Count; } }

    #endregion Public Properties

    #region LogBlock Implementation

    public override ParseResult Parse(byte[] blockData, IProduct configurationBlock, ILog logger)
    {
      BlockData = blockData;
      var logRecords = new List<BumpLogRecord>();
      int recordLength = BumpLogRecord.ExpectedRecordLength(configurationBlock);
      int currentIndex = 0;
      // Only whole records are read, and a shorter tail is ignored: a 50-byte block with a record
      // length of 16 yields slices at 0, 16 and 32 and skips the last 2 bytes.
      while (blockData.Length >= currentIndex + recordLength)
      {
        var recordBytes = new byte[recordLength];
        Buffer.BlockCopy(blockData, currentIndex, recordBytes, 0, recordLength);
        currentIndex += recordLength;

        BumpLogRecord record = BumpLogRecord.Parse(recordBytes, configurationBlock);
        // BumpLogRecord.Parse returns null for a slice that begins with its end-of-file pattern,
        // and such slices are dropped.
        if (record != null)
        {
          logRecords.Add(record);
        }
      }

      _records = logRecords;
      _records.Sort((x, y) => x.RecordDate.CompareTo(y.RecordDate));
      // A block that produced no records, including an empty block, is reported as
      // BlockNotIncluded rather than as a failure.
      return (logRecords.Count == 0) ? ParseResult.BlockNotIncluded : ParseResult.Success;
    }

    public override void ClearRecords()
    {
      _records.Clear();
    }

    public override string ToString()
    {
      // The output is a blank line, the header description, then one entry per record in date
      // order.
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
