using System.Collections.Generic;
using System;
using LogParser.Interfaces;

namespace LogParser.Domain.RenrilioPump
{
    /// <summary>
    /// Pump sensor in slot 7. It has no options, no readings list and a single reading byte.
    /// </summary>
    public class RenrilioPumpSensorConfiguration : SensorConfigurationBase
    {
        #region Private Constants

        private const RenrilioPumpSensorType SENSOR_TYPE = RenrilioPumpSensorType.Pump;
        private const string SENSOR_NAME = "Pump";
        private const int OPTIONS_LENGTH = 0;
        private const int READINGS_LENGTH = 1;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="RenrilioPumpSensorConfiguration"/> class.
        /// </summary>
        public RenrilioPumpSensorConfiguration()
            : base((byte)SENSOR_TYPE, SENSOR_NAME, new RenrilioPumpAlarmStatus(), true, false, false, string.Empty, string.Empty, string.Empty)
        {
            SetReadings(new List<IReading>());
        }

        #endregion

        #region ConfigurationBlock Members

        /// <summary>
        /// When extended in a derived class, gets the length of the options.
        /// </summary>
        /// <value>
        /// The length of the options.
        /// </value>
        public override int OptionsLength => OPTIONS_LENGTH;

        /// <summary>
        /// When extended in a derived class, gets the length of the readings.
        /// </summary>
        /// <value>
        /// The length of the readings.
        /// </value>
        public override int ReadingsLength => READINGS_LENGTH;

        /// <summary>
        /// Returns a new pump sensor configuration; the pump has no options to read.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <returns></returns>
        public override ISensorConfiguration ParseOptions(byte[] data)
        {
            return new RenrilioPumpSensorConfiguration();
        }

        /// <summary>
        /// Exactly one byte is required; any other length throws ArgumentException.
        /// </summary>
        public override ISensorConfiguration ParseReadings(byte[] data)
        {
            if (data.Length != READINGS_LENGTH)
            {
                throw new ArgumentException();
            }

            var sensorConfiguration = new RenrilioPumpSensorConfiguration();
            return ParseReadings(sensorConfiguration, data);
        }

        #endregion
    }
}
