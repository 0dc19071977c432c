/*
 * Describes the LEL sensor: options and readings are exactly 18 and 3 bytes, it has a disabled
 * flag at 0x00 and a Digital flag at 0x0f, only the standard numeric options, and one %LEL
 * reading.
 */
using System;
using System.Collections.Generic;
using LogParser.Interfaces;
using LogParser.Utilities;

namespace LogParser.Domain.Renrilio
{
    public class RenrilioLelSensorConfiguration : SensorConfigurationBase
    {
        private const RenrilioSensorType SENSOR_TYPE = RenrilioSensorType.LEL;
        private const string        SENSOR_NAME = "LEL";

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


        public RenrilioLelSensorConfiguration()
            : base((byte)SENSOR_TYPE, SENSOR_NAME,
                   new RenrilioAlarmStatus(), true, true, false,
                   "%LEL",
                   "mv",
                   "uV/%CH4")
        {
            var disabledOption = new FlagOption("Sensor" + Environment.NewLine + "Disabled", 0x00);
            var digitalOption = new FlagOption("Digital", 0x0f, true);
            SetFlagOptions(new List<IFlagOption> { disabledOption, digitalOption });

            // No TWA/STEL options are added, unlike the H2S configuration.
            SetNumericOptions(NumericOption.GenerateStandardSensorNumericOptions());

            // A single reading at position 0, shown with one decimal, so 12.34 appears as 12.3.
            var reading = new Reading(0, "%LEL", Constants.NUMBER_FORMAT_ONE_DECIMAL);
            SetReadings(new List<IReading> { reading });
        }

        /// <summary>
        /// Data whose length is not exactly OPTIONS_LENGTH is rejected with ArgumentException;
        /// otherwise the result is parsed into a new instance and returned.
        /// </summary>
        public override ISensorConfiguration ParseOptions(byte[] data)
        {
            if (data.Length != OPTIONS_LENGTH)
            {
                throw new System.ArgumentException();
            }

            var newSensorConfig = new RenrilioLelSensorConfiguration();
            return ParseOptions(newSensorConfig, data);
        }

        /// <summary>
        /// Same pattern for readings: exactly READINGS_LENGTH bytes, or ArgumentException.
        /// </summary>
        public override ISensorConfiguration ParseReadings(byte[] data)
        {
            if (data.Length != READINGS_LENGTH)
            {
                throw new System.ArgumentException();
            }

            var newSensorConfig = new RenrilioLelSensorConfiguration();
            return ParseReadings(newSensorConfig, data);
        }
    }
}
