/*
 * Turns a data log block into a list of records. Parse finds a first synchronization marker, then
 * walks the bytes: the first record type whose classifier accepts the current byte parses a
 * record, and the index advances by that record's length. When nothing parses, a recovery mode
 * retries one byte further on and holds records back until a run of successes or a sync marker
 * confirms them. Afterwards it looks for an End of Log marker, dates interval timestamps from
 * earlier full ones, and appends everything to the block's list.
 */
using System.Collections.Generic;
using System.Text;
using Common.Logging;
using LogParser.Interfaces;
using LogParser.Utilities;

namespace LogParser.Domain
{
    public class DataLogBlock : LogBlock
    {
        public const int LOG_MARKER_LENGTH = 8;
        private const int RESYNC_SEQUENCE = 6; // Consider a series of this many errors to indicate a data-integrity issue.

        public DataLogBlock() : base(LogFileHeaderTypeFactory.DataLogHeader) {}

        /// <summary>
        /// Grows across Parse calls and is emptied only by ClearRecords; Records hands out a new
        /// array each time.
        /// </summary>
        private readonly List<IDataLogRecord> _records = new List<IDataLogRecord>();
        public IDataLogRecord[] Records
        {
            get { return _records.ToArray(); }
        }

        public static byte[] LogMarkerPrefix = { 0xFF, 0xFF };     // Log header "16T[2]" is the next 2 bytes 

        public override int RecordCount
        {
            get { return _records.Count; }
        }

        public override ParseResult Parse(byte[] blockData, IProduct configurationBlock, ILog logger)
        {
            this.BlockData = blockData;

            var records = new List<IDataLogRecord>();   // Break the accumulation out into a separate collection in case we retry this parsing operation and it succeeds, this prevents dups
            var dataLogTimeStamps = new List<DataLogTimeStamp>();
            int numberOfSynchronizationMarkers = 1;

            // Find first sync marker:
            int index = 0;
            // If the block is shorter than the marker, this loop never runs and the check below
            // sends parsing straight to the End of Log search with index 0.
            while (index < blockData.Length-DataLogSyncMarker.Contents.Length && !blockData.ContainsAt(DataLogSyncMarker.Contents, (uint)index))
            {
                index++;             // Walk through the array, byte-by-byte, looking for the first occurrence of the marker
            }

            if (index >= blockData.Length-DataLogSyncMarker.Contents.Length)
            {
                logger.Debug("Unable to find another Synchronization marker.  Will parse for an End of Log marker, but otherwise Data Log parsing is complete.");
            }
            else
            {
                DataLogSyncMarker firstSyncMarker = new DataLogSyncMarker();
                records.Add(firstSyncMarker);
                index += firstSyncMarker.Length;      // Advance past this first marker (which should be the second marker in the block)
                // Null while parsing normally; in recovery mode it holds the records parsed since
                // the restart point, which stay out of records until the run is confirmed.
                List<IDataLogRecord> potentialErrorData = null;
                // Offset where the current recovery attempt began; each further failure moves it
                // one byte on, so recovery probes every offset after the first failure.
                int potentialErrorDataStartIndex = index;

                while (index < blockData.Length)
                {
                    IDataLogRecord dataLogRecord = null;
                    // The classifiers are tried in this order and the first that accepts the byte
                    // decides the type; if that type's parser returns null, the byte goes to
                    // recovery below rather than to a later classifier.
                    if (DataLogSensorOptions.IsDataLogSensorOptions(blockData[index]))
                    {
                        dataLogRecord = DataLogSensorOptions.Parse(blockData, index, configurationBlock);
                        if (dataLogRecord != null) { logger.LogDebug("0x2S record parsed successfully."); }
                        else { logger.LogDebug("0x2S record failed to parse."); }
                    }
                    else if (DataLogEventBase.IsDataLogSensorEvent(blockData[index]))
                    {
                        // Sensor event layouts are product-specific, so the product passed in as
                        // configurationBlock parses them; ProductRenrilioPump, for example, hands
                        // them to RenrilioPumpDataLogEvent.
                        dataLogRecord = configurationBlock.Parse(blockData, index);
                        if (dataLogRecord != null) { logger.LogDebug("0x3S record parsed successfully."); }
                        else { logger.LogDebug("0x3S record failed to parse."); }
                    }
                    else if (DataLogSensorReading.IsDataLogSensorReading(blockData[index]))
                    {
                        dataLogRecord = DataLogSensorReading.Parse(blockData, index, configurationBlock);
                        if (dataLogRecord != null) { logger.LogDebug("0x4S record parsed successfully."); }
                        else { logger.LogDebug("0x4S record failed to parse."); }
                    }
                    else if (DataLogTimeStamp.IsDataLogTimeStamp(blockData[index]))
                    {
                        dataLogRecord = DataLogTimeStamp.Parse(blockData, index);
                        if (dataLogRecord != null) { logger.LogDebug("0x1S record parsed successfully."); }
                        else { logger.LogDebug("0x1S record failed to parse."); }
                    }
                    else if (DataLogSyncMarker.IsDataLogSyncMarker(blockData, (uint)index))
                    {
                        logger.LogDebug("New Sync marker...");
                        dataLogRecord = new DataLogSyncMarker();
                        numberOfSynchronizationMarkers++;
                    }
                    else if (EndOfLogMarker.IsEndOfLogMarker(blockData, (uint)index))
                    {
                        dataLogRecord = new EndOfLogMarker();
                    }
                    else
                    {
                        // Outside recovery, a zero byte that no classifier accepts is skipped
                        // without starting recovery; inside recovery, a zero counts as a failure
                        // and moves the probe on.
                        if (blockData[index] == 0 && potentialErrorData == null)  // Dangling zeroes before error data...
                        {
                            index += 1;
                            continue;
                        }
                        logger.LogDebug("The next data block is not a 0x1S, 0x2S, 0x3S or 0x4S record, nor is it a Synchronization marker or an End of Log marker.");
                    }

                    if (dataLogRecord != null)
                    {
                        if (potentialErrorData != null)
                        {
                            // A buffered run commits when it already holds RESYNC_SEQUENCE records
                            // and one more parses, or at once when a sync marker parses. With 6,
                            // that means seven good records in a row after a failure: six are
                            // buffered, and the seventh commits all seven.
                            if (potentialErrorData.Count < RESYNC_SEQUENCE && !(dataLogRecord is DataLogSyncMarker))
                            {
                                potentialErrorData.Add(dataLogRecord);
                            } else
                            {
                                // The record that ends recovery is committed with the buffer.
                                potentialErrorData.Add(dataLogRecord);
                                records.AddRange(potentialErrorData);   // Add everything from ad-hoc recovery mode (even records that might not be valid, nonetheless they will be 'add-table')
                                // Timestamps are collected only on commit, so abandoned recovery
                                // attempts never feed the interval dating.
                                foreach (var record in potentialErrorData)
                                {
                                    if (record is DataLogTimeStamp)
                                        dataLogTimeStamps.Add((DataLogTimeStamp)record);
                                }
                                potentialErrorData = null;               // Clear out the collection of error data.
                            }
                        } else
                        {
                            records.Add(dataLogRecord);
                            if (dataLogRecord is DataLogTimeStamp)
                                dataLogTimeStamps.Add((DataLogTimeStamp)dataLogRecord);
                        }
                        index += dataLogRecord.Length;
                    }
                    else
                    {
                        // With 32 or fewer bytes left, no recovery is tried and the walk simply
                        // ends.
                        if ((blockData.Length-index) > 32)  // Data remaining to parse
                        {
                            logger.LogDebug("Error-recovery...");
                            if (potentialErrorData == null)                     // don't initialize if we are in "not-valid-data-resync mode."
                            {
                                potentialErrorData = new List<IDataLogRecord>();
                                // First failure: for a failure at offset 40, the next attempt
                                // starts at 41, then 42 if that also fails, and so on.
                                potentialErrorDataStartIndex = index + 1;
                            } else
                            {
                                // A failure inside recovery discards the tentative run and
                                // restarts one byte after the previous restart point, not after
                                // the records already buffered.
                                potentialErrorData.Clear();
                                potentialErrorDataStartIndex += 1;
                            }
                            index = potentialErrorDataStartIndex;
                        } else
                        {
                            // Whether the walk ends here or index reaches the block end while
                            // still in recovery, records left in potentialErrorData are dropped.
                            index = blockData.Length;
                        }
                    }
                } // EOF while(index < blockData.Length) 
            }

            // Searches from wherever the walk stopped, checking the current offset before
            // advancing, and gives up once a marker would no longer fit in the remaining bytes.
            bool foundEndOfLogMarker = true;
            while (!blockData.ContainsAt(EndOfLogMarker.Contents, (uint) index))
            {
                index++;
                if ((index + EndOfLogMarker.Contents.Length) > blockData.Length)  // Oh no, still can't find an End of Log marker
                {
                    logger.Debug("Unable to find an End of Log marker, but considering Data Log parsing complete.");
                    foundEndOfLogMarker = false;
                    break;
                }
            }
            if (foundEndOfLogMarker) // found an End of Log marker
            {
                var endOfLogMarker = new EndOfLogMarker();
                records.Add(endOfLogMarker);
            }

            setDateTimeForTimeStampRecordsContainingIntervals(dataLogTimeStamps);

            _records.AddRange(records);

            // Empty only when neither a sync marker nor an End of Log marker was found, because a
            // found sync marker is always the first record.
            if (records.Count == 0)
                return ParseResult.BlockNotIncluded;

            return ParseResult.Success;
        }

        /// <summary>
        /// Walks the timestamps in block order, keeping the latest dated one as the reference. Each
        /// interval stamp gets the reference plus its offset in seconds and then becomes the
        /// reference itself, so offsets chain: a full stamp at 12:00:00 followed by offsets 10 and
        /// 5 gives 12:00:10 and 12:00:15. Interval stamps before any full one stay unset.
        /// </summary>
        private static void setDateTimeForTimeStampRecordsContainingIntervals(IEnumerable<DataLogTimeStamp> timeStamps)
        {
            DataLogTimeStamp lastFullTimeStamp = null;
            foreach (var t in timeStamps)
            {
                if (t.IsTimeStampSet)
                {
                    lastFullTimeStamp = t;
                }
                else if (lastFullTimeStamp != null) // Interval Timestamps require a reference timestamp for DateTime, but don't normally come with configuration settings that can provide everything that DateTime needs
                {
                    t.SetTimeStamp(lastFullTimeStamp.RecordDate);
                    lastFullTimeStamp = t;
                }
            }
        }

        public override void ClearRecords()
        {
            _records.Clear();
        }

        /// <summary>
        /// Starts with a blank line and the header description, then writes one line per record in
        /// parse order.
        /// </summary>
        public override string ToString()
        {
            var results = new StringBuilder();
            results.AppendLine();
            results.AppendLine(Header.Description);
            foreach (var record in Records)
            {
                results.AppendLine(record.ToString());
            }
            return results.ToString();
        }
    }
}
