/*
 * Decodes an event record from the pump product and formats it as text. Parse lets the base
 * ParseGeneric read the common fields, types the sensor number and event code, trims events that
 * carry no data, and marks errors as restricted. ToString builds the line from those typed values,
 * reusing RenrilioDataLogEvent's event names and firmware formatting.
 */
using LogParser.Domain.Renrilio;
using LogParser.Interfaces;

namespace LogParser.Domain.RenrilioPump
{
    public class RenrilioPumpDataLogEvent : DataLogEventBase
    {
        public RenrilioEvents EventType { get; private set; }

	    public RenrilioPumpSensorType	SensorType		{ get; private set; }

        public static IDataLogEvent Parse(byte[] dataBlock, int index)
        {
            var evt = new RenrilioPumpDataLogEvent();
            if (!evt.ParseGeneric(dataBlock, index))
                return null;

            // The casts are unchecked. A sensor number above 7 or an event code above 10 becomes
            // an unnamed value that prints as its number.
            evt.SensorType = (RenrilioPumpSensorType)evt.SensorNum;
            evt.EventType = (RenrilioEvents)evt.EventTypeCode;

            // Every event except Error and FirmwareChanged shrinks to its first two bytes, and
            // Length is set to match.
            if (evt.EventType != RenrilioEvents.Error && evt.EventType != RenrilioEvents.FirmwareChanged)
            {
                //Some events have no data
                evt.HasEventData = false;
                evt.Length = 2;

                //recreate 
                var otherbytes = new byte[2];
                otherbytes[0] = evt.OriginalBytes[0];
                otherbytes[1] = evt.OriginalBytes[1];

                evt.OriginalBytes = otherbytes;
            }

          
            if(evt.EventType == RenrilioEvents.Error)
            {
                evt.IsRestricted = true;
            }
            return evt;
        }

        public override string ToString()
        {
            string eventString;

            // Two sensor/event pairs get fixed names. Device events have no sensor prefix; all
            // others start with the sensor name, e.g. "CO " before a CO event's text.
            if (SensorType == RenrilioPumpSensorType.Device && EventType == RenrilioEvents.BumpTesting)
                eventString = "Beeper Test";
            else if (SensorType == RenrilioPumpSensorType.Pump && EventType == RenrilioEvents.SelfTesting)
                eventString = "Pump Test";
            else if (SensorType == RenrilioPumpSensorType.Device)
                eventString = RenrilioDataLogEvent.EventToString(EventType);
            else
                eventString = SensorType + " " + RenrilioDataLogEvent.EventToString(EventType);

            var statusString = EnumStrings.ToString(EventStatus);
            if (!string.IsNullOrEmpty(statusString))
                eventString += " " + statusString;

            if (HasEventData)
            {
                // Firmware data goes through EventNumToFirmwareRev. Error data prints as an
                // invariant integer, e.g. "17".
                string eventData = EventType == RenrilioEvents.FirmwareChanged
                    ? RenrilioDataLogEvent.EventNumToFirmwareRev(EventData) : EventData.ToString(System.Globalization.CultureInfo.InvariantCulture);

                eventString += " " + eventData;
            }

            return eventString;
        }
    }
}
