/*
 * Parses and holds a timestamp record: a first byte plus 0, 1, 2 or 4 payload bytes. A record
 * carries either a full date from four bytes or a signed offset in seconds; offset records start
 * undated and get their date from SetTimeStamp once DataLogBlock has read the whole block.
 */
using System;
using System.Globalization;
using LogParser.Interfaces;
using LogParser.Utilities;

namespace LogParser.Domain
{
    public class DataLogTimeStamp : DataLogRecordBase
    {
        /// <summary>
        /// A first byte whose high nibble equals this, 0x10 to 0x1F, marks a timestamp; e.g. 0x14
        /// &amp; 0xF0 = 0x10.
        /// </summary>
        public const byte RangeIdentifier = 0x10;  // 16S

        public DataLogTimeStamp(DateTime timeStamp, int length, byte[] originalBytes)
            : this(length, originalBytes)
        {
            RecordDate = timeStamp;
        }

        public DataLogTimeStamp(Int16 timeOffset, int length, byte[] originalBytes)
            : this(length, originalBytes)
        {
            // MinValue is the undated marker that IsTimeStampSet tests.
            RecordDate = DateTime.MinValue;  // force later parsing to set the true timestamp in this record
            TimeOffset = timeOffset;
        }

        private DataLogTimeStamp(int length, byte[] originalBytes)
        {
            Length = length;
            OriginalBytes = originalBytes;
        }

        public DateTime RecordDate { get; private set; }

        public Int16 TimeOffset { get; private set; }

        public Boolean IsTimeStampSet
        {
            get { return RecordDate > DateTime.MinValue; }
        }

        public Boolean IsFullTimeStamp
        {
            get { return Length == 5; }
        }

        public static bool IsDataLogTimeStamp(byte firstByte)
        {
            return (firstByte & 0xF0) == RangeIdentifier;
        }

        public static DataLogTimeStamp Parse(byte[] dataBlock, int index)
        {
            byte[] timeBytes = new byte[4]; // buffer largest timestamp value into 32-bits
            try
            {
                // The identifier gives the payload size; the record length is that size plus one,
                // and any size other than 0, 1, 2 or 4 yields null.
                var length = GetRecordIdentifier(dataBlock[index]);

                switch (length)
                {
                    case 0 :
                        // No payload: the record stands for a one-second offset, and the all-zero
                        // buffer is kept as its bytes.
                        return new DataLogTimeStamp((Int16) 1, 1, timeBytes);
                    case 1 :
                        Buffer.BlockCopy(dataBlock, index + 1, timeBytes, 0, length);
                        // Only the first buffer slot is filled, so the offset is 0 to 255; on a
                        // little-endian machine 0x0A gives 10 seconds.
                        var tsSenzItUnitTime = BitConverter.ToInt16(timeBytes, 0);
                        return new DataLogTimeStamp(tsSenzItUnitTime, 2, timeBytes);
                    case 2:
                        Buffer.BlockCopy(dataBlock, index + 1, timeBytes, 0, length);
                        // Two bytes read as signed: on a little-endian machine 0x2C,0x01 gives 300
                        // and 0xFF,0xFF gives -1, moving the date back.
                        var tsSenzIt2Zone = BitConverter.ToInt16(timeBytes, 0);
                        return new DataLogTimeStamp(tsSenzIt2Zone, 3, timeBytes);
                    case 4:
                        Buffer.BlockCopy(dataBlock, index + 1, timeBytes, 0, length);
                        var tsFullTime = LogRecordBase.ParseDate(timeBytes).ToGmtFromUniversalUnixTime();
                        return new DataLogTimeStamp(tsFullTime, 5, timeBytes);
                    default :
                        break;
                }
            }
            catch (Exception)
            {
                // It was not a valid 16S record
            }
            // Also reached when reading throws, such as a record cut off by the block end, so
            // callers get null instead of an exception.
            return null;
        }

        public void SetTimeStamp(DateTime lastFullTimeStamp)
        {
            // Replaces any earlier date: reference 12:00:00 with offset -2 gives 11:59:58.
            RecordDate = lastFullTimeStamp.AddSeconds(TimeOffset);      // Assuming that seconds is the smallest unit recognized by any product that logs
        }

        /// <returns>
        /// A string that represents the current object.
        /// </returns>
        public override string ToString()
        {
            if (IsTimeStampSet)
                return RecordDate.ToString(Constants.DATETIME_FORMAT);
            return TimeOffset.ToString(CultureInfo.InvariantCulture) + " (Reference DateTime not set.";      // If we are called out of context
        }
    }
}
