using System;
using System.Globalization;
using LogParser.Interfaces;

namespace LogParser.Domain.Renrilio
{
    public class RenrilioDataLogEvent : DataLogEventBase
    {
        /// <summary>
        /// Returns null when the generic parse fails, so the caller treats the bytes as unparsed.
        /// </summary>
        public new static IDataLogEvent Parse(byte[] dataBlock, int index)
        {
            var sensorEvent = new RenrilioDataLogEvent();

            if (!sensorEvent.ParseGeneric(dataBlock, index)) { return null; }

            sensorEvent.SensorType = (RenrilioSensorType)sensorEvent.SensorNum;
            sensorEvent.EventType = (RenrilioEvents)sensorEvent.EventTypeCode;

            // Only Error and FirmwareChanged events carry event data; every other event is cut to
            // its two leading bytes so the caller advances by 2.
            if (sensorEvent.EventType != RenrilioEvents.Error && sensorEvent.EventType != RenrilioEvents.FirmwareChanged)
            {
                sensorEvent.HasEventData = false;

                // The above parsing code assumes a 0x3S record is at least 4 bytes long.  Since 3S and 2S events are shorter than 4
                // bytes long, we copy the bytes that belong in the Original bytes for this event and parse again if this was an event other than error
                sensorEvent.Length = 2;
                var bytes = new byte[2];
                bytes[0] = sensorEvent.OriginalBytes[0];
                bytes[1] = sensorEvent.OriginalBytes[1];
                sensorEvent.OriginalBytes = bytes;
            }

            // Set this flag for hardware events to indicate it needs attention
            if (sensorEvent.EventType == RenrilioEvents.Error) 
                sensorEvent.IsRestricted = true;

            return sensorEvent;
        }

        public static string EventToString(RenrilioEvents renrilioEvent)
        {
            switch (renrilioEvent)
            {
                case RenrilioEvents.Zeroing:
                    return "Zero";
                case RenrilioEvents.Spanning:
                    return "Spanning";
                case RenrilioEvents.Aborting:
                    return "Calibration Aborted";
                case RenrilioEvents.SelfTesting:
                    return "Self-Test";
                case RenrilioEvents.BumpTesting:
                    return "Bump Test";
                case RenrilioEvents.TurnedOn:
                    return "Power On";
                case RenrilioEvents.TurnedOffByUser:
                    return "Power Off";
                case RenrilioEvents.TurnedOffAutomatic:
                    return "Power Off (automatic)";
                case RenrilioEvents.IrActivated:
                    return "IR Communication";
                case RenrilioEvents.Error:
                    return "Error";
                case RenrilioEvents.FirmwareChanged:
                    return "Firmware Changed";
                default:
                    return String.Empty;
            }
        }

        /// <summary>
        /// Splits a 16-bit value into 4, 8 and 4 bits, e.g. 0x1234 gives "1.35.4".
        /// </summary>
        public static string EventNumToFirmwareRev(UInt16 num)
        {
            UInt16 FWREV_MAJ = (UInt16)((num & 0xf000) >> 12); // 4 bits, bits 15-12
            UInt16 FWREV_MIN = (UInt16)((num & 0x0ff0) >>  4); // 8 bits, bits 11-4
            UInt16 FWREV_TWEAK = (UInt16)((num & 0x000f)); // 4 bits, bits 3-0
            return String.Format("{0}.{1}.{2}", FWREV_MAJ, FWREV_MIN, FWREV_TWEAK);
        }


        #region Properties

        public RenrilioEvents EventType { get; private set; }

        public RenrilioSensorType SensorType { get; private set; }
        
        #endregion
        
        /// <returns>
        /// A string that represents the current object.
        /// </returns>
        public override string ToString()
        {
            // Device events carry no sensor prefix; a device BumpTesting event reads "Beeper
            // Test".
            string retVal = (SensorType == RenrilioSensorType.Device && EventType == RenrilioEvents.BumpTesting)
                                ? "Beeper Test"         // Special message for the Beeper Test status event from the device beeper
                                : ((SensorType == RenrilioSensorType.Device) ? "" : SensorType.ToString() + ' ') + EventToString(EventType);

            string status = EnumStrings.ToString(EventStatus);
            if (!string.IsNullOrEmpty(status))
            {
                retVal += ' ' + status;
            }

            if (HasEventData)
            {
                // Firmware change data is shown as a version string; other data is shown as a
                // plain invariant number.
                string eventDataStr = (EventType == RenrilioEvents.FirmwareChanged) ? EventNumToFirmwareRev(EventData) : EventData.ToString(CultureInfo.InvariantCulture);

                retVal += ' ' + eventDataStr;
            }

            return retVal;
        }
    }
}
