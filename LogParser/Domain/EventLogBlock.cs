using System;
using System.Collections.Generic;
using System.Text;
using Common.Logging;
using LogParser.Interfaces;

namespace LogParser.Domain
{
    public class EventLogBlock : LogBlock
    {
        private List<EventLogRecord> _records = new List<EventLogRecord>();

        public EventLogBlock()
            : base(LogFileHeaderTypeFactory.EventLogHeader)
        {
        }

        /// <summary>
        /// Gets the parsed event log records.
        /// </summary>
        /// <value>The records.</value>
        public EventLogRecord[] Records
        {
            get { return _records.ToArray(); }
        }

        public override int RecordCount
        {
            get { return _records.Count; }
        }

        /// <summary>
        /// Parses the block data into event log records ordered by record date.
        /// </summary>
        /// <param name="blockData">The block data.</param>
        /// <param name="configurationBlock">The configuration block.</param>
        /// <param name="logger">The logger.</param>
        public override ParseResult Parse(byte[] blockData, IProduct configurationBlock, ILog logger)
        {
            BlockData = blockData;
            var parsedRecords = new List<EventLogRecord>();

            int recordLength = EventLogRecord.ExpectedRecordLength(configurationBlock);
            // Records are fixed length; trailing bytes shorter than one record are ignored.
            for (int offset = 0; blockData.Length >= offset + recordLength; offset += recordLength)
            {
                var line = new byte[recordLength];
                Buffer.BlockCopy(blockData, offset, line, 0, recordLength);
                EventLogRecord record = EventLogRecord.Parse(line, configurationBlock);
                // Null records are skipped, so the record count may be less than the block length
                // divided by the record length.
                if (record != null)
                {
                    parsedRecords.Add(record);
                }
            }

            _records = parsedRecords;
            // Sorting happens after parsing because records are stored on the device in write
            // order, not date order.
            _records.Sort((x, y) => x.RecordDate.CompareTo(y.RecordDate));

            // A block with no usable records reports as not included rather than as a failure.
            if (parsedRecords.Count == 0)
            {
                return ParseResult.BlockNotIncluded;
            }

            return ParseResult.Success;
        }

        public override void ClearRecords()
        {
            _records.Clear();
        }

        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>
        /// A string that represents the current object.
        /// </returns>
        public override string ToString()
        {
            var builder = new StringBuilder();
            builder.AppendLine();
            builder.AppendLine(Header.Description);
            foreach (EventLogRecord record in Records)
            {
                builder.AppendLine(record.ToString());
            }
            return builder.ToString();
        }
    }
}
