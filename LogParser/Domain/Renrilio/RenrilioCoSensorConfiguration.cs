/*
 * Describes the CO sensor: one flag, the standard numeric options plus the TWA/STEL ones, and the
 * standard ppm/TWA/STEL readings. Options records are 26 bytes and readings records 7.
 */
using System;
using System.Collections.Generic;
using LogParser.Interfaces;

namespace LogParser.Domain.Renrilio
{
    public class RenrilioCoSensorConfiguration : SensorConfigurationBase
    {
        private const RenrilioSensorType SENSOR_TYPE = RenrilioSensorType.CO;
        private const string SENSOR_NAME = "CO";

        private const int OPTIONS_LENGTH = 26;
        private const int READINGS_LENGTH = 7;
        public override int OptionsLength { get { return OPTIONS_LENGTH; } }
        public override int ReadingsLength { get { return READINGS_LENGTH; } }

        public RenrilioCoSensorConfiguration() : base((byte)SENSOR_TYPE, SENSOR_NAME, new RenrilioAlarmStatus(), true, true, false, "ppm", "mv", "nA/ppm")
        {
            // Uses options bit 0. The name holds a line break, so it displays on two lines.
            var disableSensor = new FlagOption("Sensor" + Environment.NewLine + "Disabled", 0);

            SetFlagOptions(new List<IFlagOption> { disableSensor });

            SetNumericOptions(NumericOption.GenerateStandardSensorNumericOptions());
            AddNumericOptions(NumericOption.GenerateTwaStelSensorNumericOptions());

            SetReadings(Reading.GenerateStandardSensorReadings());
        }

        /// <summary>
        /// Checks the exact length, then fills a new instance so the prototype held by the product
        /// stays unchanged. A wrong length throws ArgumentException, which
        /// DataLogSensorOptions.Parse turns into null.
        /// </summary>
        public override ISensorConfiguration ParseOptions(byte[] data)
        {
            if (data.Length != OPTIONS_LENGTH) throw new System.ArgumentException();
            var sensor = new RenrilioCoSensorConfiguration();
            return ParseOptions(sensor, data);
        }

        public override ISensorConfiguration ParseReadings(byte[] data)
        {
            if (data.Length != READINGS_LENGTH) throw new System.ArgumentException();
            var sensor = new RenrilioCoSensorConfiguration();
            return ParseReadings(sensor, data);
        }
    }
}
