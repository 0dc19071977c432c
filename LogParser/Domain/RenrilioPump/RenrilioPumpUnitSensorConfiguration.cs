/*
 * Describes the pump unit's settings as a device-type configuration: the constructor registers
 * nine flag options and one language enum option but no readings list of its own. The parse
 * methods check the exact byte count, then pass a newly built configuration and the data to the
 * shared base parsing.
 */
using System;
using System.Collections.Generic;
using LogParser.Domain.Renrilio;
using LogParser.Interfaces;

namespace LogParser.Domain.RenrilioPump
{
    /// <summary>
    /// Pump unit settings: 4 option bytes as bit flags and a language value, and a single reading
    /// byte.
    /// </summary>
    public class RenrilioPumpUnitSensorConfiguration : SensorConfigurationBase
    {
        private const RenrilioSensorType SENSOR_TYPE = RenrilioSensorType.Device;
        private const string SENSOR_NAME = "Unit";

        private const int OPTIONS_LENGTH = 4;
        /// <summary>
        /// One reading byte is expected, even though the constructor sets no readings list.
        /// </summary>
        private const int READINGS_LENGTH = 1;

        public override int OptionsLength
        {
            get { return OPTIONS_LENGTH; }
        }

        public override int ReadingsLength
        {
            get { return READINGS_LENGTH; }
        }

        public RenrilioPumpUnitSensorConfiguration()
       : base((byte)SENSOR_TYPE, SENSOR_NAME,
              new RenrilioAlarmStatus(), true, false, false, string.Empty, string.Empty, string.Empty)
        {
            // Positions 0x02, 0x05, 0x08 to 0x0B and 0x0E have no option defined here.
            var safeOption = new FlagOption("SAFE", 0x00);
            var dockLockOption = new FlagOption("Dock" + Environment.NewLine + "Lock", 0x01);
            var selfTestLockOption = new FlagOption("Self-test" + Environment.NewLine + "Lock", 0x03);
            var maintenanceNotificationOption = new FlagOption("Maintenance" + Environment.NewLine + "Notification", 0x04);
            var pumpTestOption = new FlagOption("Pump" + Environment.NewLine + "Test", 0x06);
            var lelByVolDisplayOption = new FlagOption("LEL by-vol" + Environment.NewLine + "Display", 0x07);
            // TWA method flag at bit 0x0C chooses between OSHA and ACGIH.
            var twaMethodOption = new FlagOption("TWA" + Environment.NewLine + "method", 0x0C, 
                                              "OSHA", 
                                              "ACGIH");

            var autoZeroOption = new FlagOption("Auto-zero", 0x0D);
            var latchingAlarmsOption = new FlagOption("Latching" + Environment.NewLine + "Alarms", 0x0F);
            // The nine flags are listed in ascending position order, from 0x00 to 0x0F.
            SetFlagOptions(new List<IFlagOption> { safeOption, 
                                                   dockLockOption, 
                                                   selfTestLockOption,
                                                   maintenanceNotificationOption,
                                                   pumpTestOption,
                                                   lelByVolDisplayOption,
                                                   twaMethodOption,
                                                   autoZeroOption,
                                                   latchingAlarmsOption});

            // Language is the only numeric option, used instead of the standard sensor numeric
            // options that the O2 and LEL layouts set.
            var languageOption = new EnumOption<RenrilioLanguages>("Language", 0, false);
            SetNumericOptions(new List<INumericOption>() { languageOption });
        }

        /// <summary>
        /// Parses out the RENRILIO Pump Unit sensor options.
        /// </summary>
        /// <param name="data">4 bytes to parse</param>
        public override ISensorConfiguration ParseOptions(byte[] data)
        {
            // Input must be exactly 4 bytes.
            if (data.Length != OPTIONS_LENGTH)
            {
                // The exception carries no message; a null array fails before this, at
                // data.Length, with a NullReferenceException.
                throw new System.ArgumentException();
            }

            // A fresh object per call means parsing starts from the flag and language definitions
            // above, not from this instance's parsed values.
            var newSensorConfig = new RenrilioPumpUnitSensorConfiguration();
            return ParseOptions(newSensorConfig, data);
        }
        public override ISensorConfiguration ParseReadings(byte[] data)
        {
            // Input must be exactly 1 byte.
            if (data.Length != READINGS_LENGTH)
            {
                throw new System.ArgumentException();
            }

            // Readings are parsed into another fresh instance, separate from any one returned by
            // ParseOptions.
            var newSensorConfig = new RenrilioPumpUnitSensorConfiguration();
            return ParseReadings(newSensorConfig, data);
        }
    }
}
