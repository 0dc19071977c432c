using System;

namespace LogParser.Interfaces
{
    public abstract class LogRecordBase : ILogRecordBase
    {
        public const int DATE_LENGTH = 4;

        #region ILogRecordBase Members

        public DateTime RecordDate { get; protected set; }

        /// <summary>
        /// Parses date from a 32 bit number (as opposed to a null terminating byte array 
        /// as seen in <see cref="LogParser.Domain.EventLogRecord"/>).
        /// </summary>
        /// <param name="dateBytes">The date bytes.</param>
        public static int ParseDate(byte[] dateBytes)
        {
            // Reads the 32-bit value in the machine's byte order; dateBytes must hold at least 4
            // bytes.
            return BitConverter.ToInt32(dateBytes, 0);
        }

        #endregion
    }
}
