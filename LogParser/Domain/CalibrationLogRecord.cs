using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using LogParser.Interfaces;
using LogParser.Utilities;

namespace LogParser.Domain
{
    [SuppressMessage("Microsoft.Performance", "CA1815:OverrideEqualsAndOperatorEqualsOnValueTypes")]
    public class CalibrationLogRecord : LogRecordBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CalibrationLogRecord"/> class.
        /// </summary>
        /// <param name="recordDate">The record date.</param>
        /// <param name="sensorLogs">The sensor logs.</param>
        public CalibrationLogRecord(DateTime recordDate, IEnumerable<CalibrationLogSensorRecord> sensorLogs)
        {
            RecordDate = recordDate;
            _sensorLogs.AddRange(sensorLogs);
        }

        private readonly List<CalibrationLogSensorRecord> _sensorLogs = new List<CalibrationLogSensorRecord>();

        /// <summary>
        /// Gets the log sensor records.
        /// </summary>
        /// <value>The log sensor records.</value>
        public CalibrationLogSensorRecord[] LogSensorRecords
        {
            get { return _sensorLogs.ToArray(); }
        }

        /// <summary>
        /// Parses the specified line.
        /// </summary>
        /// <param name="line">The record line (contains a record date and a variable number of sensor records).</param>
        /// <param name="configurationBlock">The configuration block.</param>
        public static CalibrationLogRecord Parse(byte[] line, IProduct configurationBlock)
        {
            List<CalibrationLogSensorRecord> logSensorEntries = new List<CalibrationLogSensorRecord>();

            // grab 4 bytes to determine the record date
            var dateBytes = new byte[DATE_LENGTH];
            // A date of all 0xFF bytes marks an unused record, which is returned as null.
            dateBytes.Set<byte>(0xFF);
            if (line.ContainsAt(dateBytes, 0x00))
            {
                return null;
            }

            Buffer.BlockCopy(line, 0, dateBytes, 0, DATE_LENGTH);

            int index = DATE_LENGTH;

            //Figure out how many sensors are configured
            foreach (ISensorConfiguration item in configurationBlock.SensorConfigurations)
            {
                // Only sensors in the event log occupy space in the line, in configuration order.
                if (item.IsInEventLog)
                {
                    // Each calibration sensor entry is 7 bytes; this must match the size in
                    // ExpectedRecordLength.
                    var sensorData = new byte[CalibrationLogSensorRecord.SENSOR_RECORD_LENGTH];
                    Buffer.BlockCopy(line, index, sensorData, 0, CalibrationLogSensorRecord.SENSOR_RECORD_LENGTH);
                    CalibrationLogSensorRecord logSensorEntry = CalibrationLogSensorRecord.Parse(sensorData, item);
                    if (logSensorEntry != null)
                    {
                        logSensorEntries.Add(logSensorEntry);
                    }
                    index = index + CalibrationLogSensorRecord.SENSOR_RECORD_LENGTH;
                }
            }

            DateTime recordDate = ParseDate(dateBytes).ToGmtFromUniversalUnixTime();

            return new CalibrationLogRecord(recordDate, logSensorEntries);
        }

        /// <summary>
        /// Gets the length of the expected record.
        /// </summary>
        public static int ExpectedRecordLength(IProduct configurationBlock)
        {
            // Example: three logged sensors give 4 + 3 × 7 = 25 bytes per record.
            var sumSensors = 0;

            foreach (ISensorConfiguration item in configurationBlock.SensorConfigurations)
            {
                if (item.IsInEventLog)
                {
                    sumSensors += CalibrationLogSensorRecord.SENSOR_RECORD_LENGTH;
                }
            }
            return DATE_LENGTH + sumSensors;
        }

        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>
        /// A string that represents the current object.
        /// </returns>
        public override string ToString()
        {
            string value = RecordDate.ToString(Constants.DATETIME_FORMAT) + Environment.NewLine;
            foreach (CalibrationLogSensorRecord item in LogSensorRecords)
            {
                value += item + Environment.NewLine;
            }
            return value;
        }
    }
}
