/*
 * Describes the O2 sensor layout: the constructor registers one flag option, the standard numeric
 * options and a single reading. The two parse methods check the byte count, then pass a newly
 * built configuration and the data to the shared base parsing.
 */
using System;
using System.Collections.Generic;
using LogParser.Interfaces;
using LogParser.Utilities;

namespace LogParser.Domain.Renrilio
{
    /// <summary>
    /// O2 sensor layout: 18 option bytes and 3 reading bytes, with no mV unit.
    /// </summary>
    public class RenrilioO2SensorConfiguration : SensorConfigurationBase
    {
        private const RenrilioSensorType SENSOR_TYPE = RenrilioSensorType.O2;
        private const string        SENSOR_NAME = "O2";

        private const int OPTIONS_LENGTH = 18;
        private const int READINGS_LENGTH = 3;

        public override int OptionsLength
        {
            get { return OPTIONS_LENGTH; }
        }

        public override int ReadingsLength
        {
            get { return READINGS_LENGTH; }
        }


        public RenrilioO2SensorConfiguration()
            : base((byte)SENSOR_TYPE, SENSOR_NAME,
                   new RenrilioAlarmStatus(), true, true, false, 
                   "%O2", 
                   string.Empty, 
                   "uA/%02")
        {
            // Only the Disabled flag at position 0x00 is registered; the LEL layout's Digital flag
            // is absent here.
            var disabledOption = new FlagOption("Sensor" + Environment.NewLine + "Disabled", 0x00);
            SetFlagOptions(new List<IFlagOption> { disabledOption });

            SetNumericOptions(NumericOption.GenerateStandardSensorNumericOptions());

            // The one reading reuses the %O2 label given to the base and is formatted with one
            // decimal.
            var reading = new Reading(0, "%O2", Constants.NUMBER_FORMAT_ONE_DECIMAL);
            SetReadings(new List<IReading> { reading });
        }


        public override ISensorConfiguration ParseOptions(byte[] data)
        {
            // Input must be exactly 18 bytes; any other length throws.
            if (data.Length != OPTIONS_LENGTH)
            {
                throw new System.ArgumentException();
            }

            // Each call builds a fresh object, so parsing starts from the constructor's
            // definitions rather than from this instance's values.
            var newSensorConfig = new RenrilioO2SensorConfiguration();
            return ParseOptions(newSensorConfig, data);
        }

        public override ISensorConfiguration ParseReadings(byte[] data)
        {
            // Input must be exactly 3 bytes; any other length throws.
            if (data.Length != READINGS_LENGTH)
            {
                throw new System.ArgumentException();
            }

            var newSensorConfig = new RenrilioO2SensorConfiguration();
            return ParseReadings(newSensorConfig, data);
        }
    }
}
