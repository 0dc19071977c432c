/*
 * Declares the temperature sensor configuration, which has a single deg C reading, two option
 * bytes and three reading bytes.
 */
using System;
using System.Collections.Generic;
using LogParser.Interfaces;
using LogParser.Utilities;

namespace LogParser.Domain.Renrilio
{
    public class RenrilioTemperatureSensorConfiguration : SensorConfigurationBase
    {
        private const RenrilioSensorType SENSOR_TYPE = RenrilioSensorType.Temperature;
        private const string SENSOR_NAME = "Temp";
        private const int OPTIONS_LENGTH = 2;
        private const int READINGS_LENGTH = 3;


        public RenrilioTemperatureSensorConfiguration()
            : base((byte)SENSOR_TYPE, SENSOR_NAME, new RenrilioAlarmStatus(), false, false, true, string.Empty, string.Empty, string.Empty)
        {
            // The single reading is shown with no decimals and is filled when ParseReadings
            // decodes the three reading bytes.
            var tempReading = new Reading(0, "deg C", Constants.NUMBER_FORMAT_NO_DECIMALS);
            SetReadings(new List<IReading> { tempReading });
        }

        public override int OptionsLength => OPTIONS_LENGTH;

        public override int ReadingsLength => READINGS_LENGTH;

        public override ISensorConfiguration ParseOptions(byte[] data)
        {
            // The option bytes are ignored, and each call returns a fresh default configuration.
            return new RenrilioTemperatureSensorConfiguration();
        }

        public override ISensorConfiguration ParseReadings(byte[] data)
        {
            // Exactly three bytes are required; any other length, such as a 2-byte slice, throws
            // before parsing starts.
            if (data.Length != READINGS_LENGTH)
            {
                throw new ArgumentException();
            }

            var sensorConfiguration = new RenrilioTemperatureSensorConfiguration();
            // The base helper decodes the bytes into a new instance rather than into this one.
            return ParseReadings(sensorConfiguration, data);
        }
    }
}
