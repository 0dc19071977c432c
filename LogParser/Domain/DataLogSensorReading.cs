using System;
using System.Diagnostics.CodeAnalysis;
using LogParser.Interfaces;

namespace LogParser.Domain
{
    /// <summary>
    /// Represents a data log sensor reading instance from the binary log
    /// </summary>
    /// <remarks>
    /// byte structure: [RRRR CCCC]
    ///     RRRR = range identifier (4 designates a sensor reading, eg 40 or 41)
    ///     CCCC = channel number
    /// </remarks>
    [SuppressMessage("Microsoft.Performance", "CA1815:OverrideEqualsAndOperatorEqualsOnValueTypes", Justification = "Testing class - no need to override.")]
    public class DataLogSensorReading : DataLogRecordBase
    {
        public const byte RangeIdentifier = 4;

        public DataLogSensorReading(ISensorConfiguration sensorConfiguration, byte[] originalBytes)
        {
            SensorConfiguration = sensorConfiguration;
            // Total length includes the one identifier byte ahead of the reading bytes.
            Length = sensorConfiguration.ReadingsLength + SENSOR_BYTE_IDENTIFIER_LENGTH;
            OriginalBytes = originalBytes;
        }

        public ISensorConfiguration SensorConfiguration { get; private set; }

        /// <summary>
        /// Determines whether specified first byte is a data log sensor reading.
        /// </summary>
        /// <param name="firstByte">The first byte.</param>
        /// <returns>
        ///   <c>true</c> if [is data log sensor reading] [the specified first byte]; otherwise, <c>false</c>.
        /// </returns>
        public static bool IsDataLogSensorReading(byte firstByte)
        {
            return IsDataLogSensorRecord(firstByte, RangeIdentifier);
        }

        /// <summary>
        /// Parses the specified data block.
        /// </summary>
        /// <param name="dataBlock">The data block.</param>
        /// <param name="index">The index.</param>
        /// <param name="configurationBlock">The configuration block.</param>
        public static DataLogSensorReading Parse(byte[] dataBlock, int index, IProduct configurationBlock)
        {
            // get the configuration ID 
            int id = GetRecordIdentifier(dataBlock[index]);

            try
            {
                // Any failure, such as a channel outside the configuration or data too short, is
                // swallowed and yields null.
                ISensorConfiguration baseSensorConfiguration = configurationBlock.SensorConfigurations[id];

                // get the length of the reading component in bytes
                int totalLength = baseSensorConfiguration.ReadingsLength;

                var readingData = new byte[totalLength];
                // Reading bytes start just after the identifier byte.
                Buffer.BlockCopy(dataBlock, index + 1, readingData, 0, totalLength);

                ISensorConfiguration definitionParseResult =
                    baseSensorConfiguration.ParseReadings(readingData);

                if (definitionParseResult != null)
                {
                    return new DataLogSensorReading(definitionParseResult, readingData);
                }
            }
            catch (Exception)
            {
            }

            return null;
        }

        /// <summary>
        /// Returns a <see cref="System.String"/> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String"/> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            return SensorConfiguration.ReadingsToString();
        }
    }
}
