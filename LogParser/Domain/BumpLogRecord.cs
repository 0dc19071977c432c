/*
 * Decodes one bump log record laid out as a four-byte date, a 16-bit status word, and then a
 * three-byte entry for each configured sensor that is in the event log. The status word holds the
 * bump type in its top bit, the beeper result in bits 8–9, and a two-bit pass/fail result for each
 * logged sensor starting at bit 0. The constructor copies the sensor entries into a private list,
 * and ToString prints the date, the type, the beeper result and each sensor entry on separate
 * lines.
 */
using System;
using System.Collections.Generic;
using LogParser.Utilities;
using LogParser.Interfaces;

namespace LogParser.Domain
{
  public class BumpLogRecord : LogRecordBase
  {
    private readonly List<BumpLogSensorRecord> _sensorLogs = new List<BumpLogSensorRecord>();

    public BumpLogRecord(DateTime recordDate, BumpType bumpType, EventPassFail beeperStatus,
      IEnumerable<BumpLogSensorRecord> sensorLogs)
    {
      RecordDate = recordDate;
      BumpType = bumpType;
      BeeperStatus = beeperStatus;
      _sensorLogs.AddRange(sensorLogs);
    }

    public BumpType BumpType { get; private set; }

    public EventPassFail BeeperStatus { get; private set; }

    public BumpLogSensorRecord[] LogSensorRecords { get { return _sensorLogs.ToArray(); } }

    public static BumpLogRecord Parse(byte[] line, IProduct configurationBlock)
    {
      // Each logged sensor takes three bytes of the record.
      const int sensorLogOffset = 3;
      var sensorLogs = new List<BumpLogSensorRecord>();

      //// Check for invalid records
      const int endOfFileSize = 4;
      var endOfFileBytes = new byte[endOfFileSize];
      endOfFileBytes.Set<byte>(0xFF);
      // A record whose first four bytes match this buffer carries no information and yields null.
      // The same buffer is then reused to hold the four date bytes.
      if (line.ContainsAt(endOfFileBytes, 0))
      {
        // Invalid record, no valid information
        return null;
      }

      //// Log Date
      Buffer.BlockCopy(line, 0, endOfFileBytes, 0, endOfFileSize);
      DateTime logDate = LogRecordBase.ParseDate(endOfFileBytes).ToGmtFromUniversalUnixTime();

      //// Bump Status
      ushort bumpStatusBits = BitConverter.ToUInt16(line, 4);
      var bumpType = BumpType.Manual;
      if ((bumpStatusBits & 0x8000) != 0)
      {
        bumpType = BumpType.ClipDock;
      }

      // Bits 8–9 hold the beeper result. For example, status 0x8100 gives ClipDock with beeper
      // code 1.
      var beeperStatus = (EventPassFail)((bumpStatusBits >> 8) & 0x03);

      int gasLogIndex = 6;
      int bumpLogIndex = 0;
      // Sensors that are not in the event log take no bytes and no status bits. The k-th logged
      // sensor (from 0) reads bytes 6+3k to 8+3k and status bits 2k and 2k+1, so the third one
      // uses bytes 12–14 and bits 4–5.
      foreach (ISensorConfiguration sensor in configurationBlock.SensorConfigurations)
      {
        if (sensor.IsInEventLog)
        {
          var sensorLogBytes = new byte[sensorLogOffset];
          Buffer.BlockCopy(line, gasLogIndex, sensorLogBytes, 0, sensorLogOffset);
          EventLogSensorRecord sensorLog = EventLogSensorRecord.Parse(sensorLogBytes, sensor);
          // A sensor entry that parses to null still uses up its three bytes and two status bits,
          // so later sensors keep their positions.
          if (sensorLog != null)
          {
            var bumpStatus = (EventPassFail)((bumpStatusBits >> bumpLogIndex) & 0x03);
            sensorLogs.Add(new BumpLogSensorRecord(sensorLog) { BumpStatus = bumpStatus });
          }
          gasLogIndex += sensorLogOffset;
          bumpLogIndex += 2;
        }
      }
      return new BumpLogRecord(logDate, bumpType, beeperStatus, sensorLogs);
    }

    /// <summary>
    /// Bump records have the same length as event log records for this configuration.
    /// </summary>
    public static int ExpectedRecordLength(IProduct configurationBlock)
    {
      return EventLogRecord.ExpectedRecordLength(configurationBlock);
    }


    public override string ToString()
    {
      string retVal = RecordDate.ToString(Constants.DATETIME_FORMAT) + Environment.NewLine;
      retVal += BumpType + Environment.NewLine;
      retVal += "Beeper " + EnumStrings.ToString(BeeperStatus) + Environment.NewLine;
      foreach (BumpLogSensorRecord sensorLog in LogSensorRecords)
      {
        retVal += sensorLog + Environment.NewLine;
      }

      return retVal;
    }
  }
}
