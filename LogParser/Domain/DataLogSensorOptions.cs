/*
 * Parses a sensor-options record from a log data block: an identifier byte naming the sensor,
 * followed by that sensor's options bytes. The sensor index decoded from the identifier selects
 * the prototype configuration in the product. That prototype's OptionsLength sets how many bytes
 * to copy, and its ParseOptions builds the populated configuration.
 */
using System;
using LogParser.Interfaces;

namespace LogParser.Domain
{
    public class DataLogSensorOptions : DataLogRecordBase
    {
        public ISensorConfiguration SensorConfiguration { get; private set; }

        public const byte RangeIdentifier = 0x02;

        public DataLogSensorOptions(ISensorConfiguration sensorConfiguration, byte[] originalBytes)
        {
            SensorConfiguration = sensorConfiguration;
            Length = sensorConfiguration.OptionsLength + SENSOR_BYTE_IDENTIFIER_LENGTH; //+1 for the identifier
            OriginalBytes = originalBytes;
        }

        public static bool IsDataLogSensorOptions(byte firstByte)
        {
            return IsDataLogSensorRecord(firstByte, RangeIdentifier);
        }

        public static DataLogSensorOptions Parse(byte[] dataBlock, int index, IProduct configurationBlock)
        {
            var sensorIndex = GetRecordIdentifier(dataBlock[index]);

            try
            {
                //Get the sensor from the configuration block for this sensor you are parsing now
                var sensorConfiguration = configurationBlock.SensorConfigurations[sensorIndex];

                var optionsLength = sensorConfiguration.OptionsLength;
                // For the CO sensor, OptionsLength is 26, so bytes index+1 through index+26 are
                // copied. A block that is too short makes BlockCopy throw.
                var optionsBytes = new byte[optionsLength];

                //block copy the data
                Buffer.BlockCopy(dataBlock, index + 1, optionsBytes, 0, optionsLength);
                var sensorOptions = sensorConfiguration.ParseOptions(optionsBytes);

                if(sensorOptions != null)
                    return new DataLogSensorOptions(sensorOptions, optionsBytes);
            }
            catch (Exception)
            {
                //Something went wrong parsing this record.
                //Just keep going
            }


            // Reached on any exception, such as a sensor index outside the configuration array or
            // a length mismatch, and also when ParseOptions returns null. Callers get null instead
            // of an exception.
            return null;
        }


        public override string ToString()
        {
            return SensorConfiguration.OptionsToString();
        }
    }
}
