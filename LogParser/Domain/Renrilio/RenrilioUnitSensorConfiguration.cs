/*
 * Describes the device-wide settings, stored as sensor index 0 under the name "Unit": nine on/off
 * flags and one language setting, read from four option bytes. Parsing follows the same pattern as
 * the other sensors. It checks the exact length first, then has the base class fill a fresh
 * instance, leaving this prototype untouched.
 */
using System;
using System.Collections.Generic;
using LogParser.Interfaces;

namespace LogParser.Domain.Renrilio
{
    public class RenrilioUnitSensorConfiguration : SensorConfigurationBase
    {
        private const RenrilioSensorType SENSOR_TYPE = RenrilioSensorType.Device;
        private const string SENSOR_NAME = "Unit";

        private const int OPTIONS_LENGTH = 4;
        private const int READINGS_LENGTH = 1;
        public override int OptionsLength { get { return OPTIONS_LENGTH; } }
        public override int ReadingsLength { get { return READINGS_LENGTH; } }

        public RenrilioUnitSensorConfiguration() : base((byte)SENSOR_TYPE, SENSOR_NAME, new RenrilioAlarmStatus(), true, false, false, string.Empty, string.Empty, string.Empty)
        {
            //Add the flags

            var safe = new FlagOption("SAFE", 0);

            // The flag bit indexes are 0, 1, 3, 4, 5, 7, 12, 13 and 15; bits 2, 6, 8–11 and 14
            // have no option here. Names containing Environment.NewLine display on two lines.
            var dockLock = new FlagOption("Dock" + Environment.NewLine + "Lock", 1);
            var selfTestLock = new FlagOption("Self-test" + Environment.NewLine + "Lock", 3);

            var maintenanceNotification = new FlagOption("Maintenance" + Environment.NewLine + "Notification", 4);

            var offLock = new FlagOption("Off" + Environment.NewLine + "Lock", 5);

            var lelByVol = new FlagOption("LEL by-vol" + Environment.NewLine + "Display", 7);

            // Bit 12 has its own pair of state labels instead of generic on/off text.
            var twaMethod = new FlagOption("TWA" + Environment.NewLine + "method", 12, "OSHA", "ACGIH");

            var autozero = new FlagOption("Auto-zero", 13);

            var latchingAlarms = new FlagOption("Latching" + Environment.NewLine + "Alarms", 15);

            SetFlagOptions(new List<IFlagOption>
            {
                safe,
                dockLock,
                selfTestLock,
                maintenanceNotification,
                offLock,
                lelByVol,
                twaMethod,
                autozero,
                latchingAlarms
            });

            //Add the Numbers
            var language = new EnumOption<RenrilioLanguages>("Language", 0, false);

            // A language value of 1 shows as "Language = German" through EnumOption.
            SetNumericOptions(new List<INumericOption>
            {
                language
            });
        }

        public override ISensorConfiguration ParseOptions(byte[] data)
        {
            // A wrong length throws, and DataLogSensorOptions.Parse catches that.
            if (data.Length != OPTIONS_LENGTH) throw new ArgumentException();
            var sensor = new RenrilioUnitSensorConfiguration();
            return ParseOptions(sensor, data);
        }

        public override ISensorConfiguration ParseReadings(byte[] data)
        {
            if (data.Length != READINGS_LENGTH) throw new System.ArgumentException();
            var sensor = new RenrilioUnitSensorConfiguration();
            return ParseReadings(sensor, data);
        }
    }
}
