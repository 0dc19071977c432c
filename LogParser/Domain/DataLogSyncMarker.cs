/*
 * Represents a fixed four-byte synchronization pattern as a data log record, and tests whether a
 * log buffer holds that pattern at a given offset.
 */
using System.Collections.Generic;
using LogParser.Interfaces;
using LogParser.Utilities;

namespace LogParser.Domain
{
    public class DataLogSyncMarker : IDataLogRecord
    {
        /// <summary>
        /// This list is shared by every instance, but Contents and the constructor hand out array
        /// copies, so callers cannot change the pattern.
        /// </summary>
        private static readonly List<byte> _contents = new List<byte> { 0xFF, 0xA5, 0xA5, 0xFF };

        public DataLogSyncMarker()
        {
            OriginalBytes = _contents.ToArray();
        }

        public static byte[] Contents => _contents.ToArray();

        public int Length => _contents.Count;

        public byte[] OriginalBytes { get; private set; }

        public static bool IsDataLogSyncMarker(byte[] dataLog, uint index)
        {
            try
            {
                // Any exception thrown during the match is treated as no marker rather than passed
                // to the caller.
                return dataLog.ContainsAt(Contents, index);
            }
            catch
            {
                return false;
            }
        }

        public override string ToString()
        {
            return "Synchronization Marker";
        }
    }
}
