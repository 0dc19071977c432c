/*
 * Decodes one event-log line into a timestamp, a 15-bit duration in seconds and one sensor
 * sub-record per sensor flagged for the event log, in configuration order. Parse and
 * ExpectedRecordLength walk the same sensor list with the same flag test. They therefore agree
 * that a line holds the date, the duration and one fixed-size block per flagged sensor.
 */
using System;
using System.Collections.Generic;
using LogParser.Interfaces;
using LogParser.Utilities;

namespace LogParser.Domain
{
    public class EventLogRecord : LogRecordBase
    {
        public const int DURATION_LENGTH = 2;
        public const int DURATION_INDEX = 4;
        public const int DURATION_MAX = short.MaxValue;

        private readonly List<EventLogSensorRecord> _sensorLogs = new List<EventLogSensorRecord>();

        public EventLogRecord(DateTime recordDate, int duration, IEnumerable<EventLogSensorRecord> sensorLogs)
        {
            RecordDate = recordDate;
            Duration = duration;
            _sensorLogs.AddRange(sensorLogs);
        }

        public int Duration { get; private set; }
        /// <summary>
        /// Parse masks the duration to 15 bits, so 0x7FFF (32767) is the largest possible value and
        /// is shown as the overload text; for example, 90 is shown as 00:01:30.
        /// </summary>
        public string DurationStr => Duration == DURATION_MAX ? SensorReadingUtils.OVERLOAD : TimeSpan.FromSeconds(Duration).ToString();

        public EventLogSensorRecord[] LogSensorRecords => _sensorLogs.ToArray();

        public static EventLogRecord Parse(byte[] line, IProduct configurationBlock)
        {
            var logSensorInfo = new List<EventLogSensorRecord>();

            // check if record is blank
            var blankRecord = new byte[DATE_LENGTH];
            blankRecord.Set((byte)255);
            // A date field filled entirely with 0xFF marks an unwritten record, so the caller gets
            // null instead of a record.
            if (line.ContainsAt(blankRecord, 0))
            {
                return null;
            }
            // The same buffer is reused to hold the real date bytes that ParseDate reads.
            Buffer.BlockCopy(line, 0, blankRecord, 0, DATE_LENGTH);

            var recordDate = ParseDate(blankRecord).ToGmtFromUniversalUnixTime();
            var duration = BitConverter.ToUInt16(line, DURATION_INDEX);
            // Clearing the top bit keeps the value between 0 and 32767; for example, 0x8005
            // becomes 5.
            duration = (ushort)(duration & 0x7FFF);

            var i = 6; // starting point after date and event duration
            foreach (var sensorInfo in configurationBlock.SensorConfigurations)
            {
                if (sensorInfo.IsInEventLog)
                {
                    var logSensorData = new byte[EventLogSensorRecord.SENSOR_RECORD_LENGTH];
                    Buffer.BlockCopy(line, i, logSensorData, 0, EventLogSensorRecord.SENSOR_RECORD_LENGTH);
                    var logSensorRecord = EventLogSensorRecord.Parse(logSensorData, sensorInfo);
                    // A sensor whose sub-record parses to null is dropped, but its bytes are still
                    // skipped below, which keeps later sensors aligned.
                    if (logSensorRecord != null)
                    {
                        logSensorInfo.Add(logSensorRecord);
                    }
                    i += EventLogSensorRecord.SENSOR_RECORD_LENGTH;
                }
            }

            return new EventLogRecord(recordDate, duration, logSensorInfo);
        }


        public static int ExpectedRecordLength(IProduct configurationBlock)
        {
            var sensorLogLength = 0;
            foreach (ISensorConfiguration sensorInfo in configurationBlock.SensorConfigurations)
            {
                if (sensorInfo.IsInEventLog)
                {
                    sensorLogLength += EventLogSensorRecord.SENSOR_RECORD_LENGTH;
                }
            }
            // For example, with three flagged sensors the length is DATE_LENGTH + 2 + 3 ×
            // SENSOR_RECORD_LENGTH.
            return DATE_LENGTH + DURATION_LENGTH + sensorLogLength;
        }

        public override string ToString()
        {
            // The text shows the date, then the raw seconds rather than DurationStr, then one line
            // per sensor sub-record.
            var str = RecordDate.ToString(Constants.DATETIME_FORMAT) + Environment.NewLine;
            str += Duration + "-second duration event" + Environment.NewLine;
            foreach (EventLogSensorRecord rec in LogSensorRecords)
            {
                str += rec + Environment.NewLine;
            }

            return str;
        }
    }
}
