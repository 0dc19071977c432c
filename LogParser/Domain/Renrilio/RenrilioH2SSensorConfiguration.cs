/*
 * Describes the H2S sensor: fixed option and reading record sizes, a single disabled flag at 0x00,
 * the standard numeric options followed by the TWA/STEL set, and the standard readings.
 */
using System;
using System.Collections.Generic;
using LogParser.Interfaces;

namespace LogParser.Domain.Renrilio
{
    public class RenrilioH2SSensorConfiguration : SensorConfigurationBase
    {
        private const RenrilioSensorType SENSOR_TYPE = RenrilioSensorType.H2S;
        private const string SENSOR_NAME = "H2S";

        /// <summary>
        /// Exact byte counts that ParseOptions and ParseReadings demand; data of any other size is
        /// rejected with ArgumentException before any parsing.
        /// </summary>
        private const int OPTIONS_LENGTH = 26;
        private const int READINGS_LENGTH = 7;

        public override int OptionsLength
        {
            get { return OPTIONS_LENGTH; }
        }

        public override int ReadingsLength
        {
            get { return READINGS_LENGTH; }
        }


        public RenrilioH2SSensorConfiguration()
            : base((byte)SENSOR_TYPE, SENSOR_NAME,
                   new RenrilioAlarmStatus(), true, true, false,
                   "ppm",
                   "mv",
                   "nA/ppm")
                   
        {
            var disabledOption = new FlagOption("Sensor" + Environment.NewLine + "Disabled", 0x00);
            SetFlagOptions(new List<IFlagOption> { disabledOption });

            SetNumericOptions(NumericOption.GenerateStandardSensorNumericOptions());
            // Appended after the standard set rather than replacing it, so the TWA/STEL options
            // come after the standard ones.
            AddNumericOptions(NumericOption.GenerateTwaStelSensorNumericOptions()); 
            SetReadings(Reading.GenerateStandardSensorReadings());
        }

        /// <summary>
        /// Parses into a freshly constructed instance rather than this one, so each call returns a
        /// separate configuration.
        /// </summary>
        public override ISensorConfiguration ParseOptions(byte[] data)
        {
            if (data.Length != OPTIONS_LENGTH)
            {
                throw new System.ArgumentException();
            }

            var newSensorConfig = new RenrilioH2SSensorConfiguration();
            return ParseOptions(newSensorConfig, data);
        }

        public override ISensorConfiguration ParseReadings(byte[] data)
        {
            if (data.Length != READINGS_LENGTH)
            {
                throw new System.ArgumentException();
            }

            var newSensorConfig = new RenrilioH2SSensorConfiguration();
            return ParseReadings(newSensorConfig, data);
        }

    }
}
