namespace LogParser.Interfaces
{
    public abstract class DataLogRecordBase : IDataLogRecord
    {
        public const int ARRAY_ZERO_OFFSET = 1;
        public const int SENSOR_BYTE_IDENTIFIER_LENGTH = 1;

        #region IDataLogRecord Members

        public int Length { get; protected set; }
        public byte[] OriginalBytes { get; protected set; }

        #endregion

        /// <summary>
        /// Compares the upper nibble of the first byte with the expected range identifier.
        /// </summary>
        public static bool IsDataLogSensorRecord(byte firstByte, byte rangeIdentifier)
        {
            var identifier = (firstByte & 0xf0) >> 4;
            return (identifier == rangeIdentifier);
        }

        /// <summary>
        /// Gets the channel number from the first byte of the record.
        /// </summary>
        /// <param name="firstByte">The first byte.</param>
        protected static int GetRecordIdentifier(byte firstByte)
        {
            // The lower nibble selects the sensor channel, so at most 16 channels can be
            // addressed.
            return firstByte & 0x0f;
        }
    }
}
