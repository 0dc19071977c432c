/*
 * Extends the event log sensor record with a bump pass/fail outcome. The copy constructor wraps a
 * record that has already been parsed, so the caller can then set BumpStatus. ToString shows that
 * outcome only for a normal reading.
 */
using LogParser.Interfaces;
using LogParser.Utilities;

namespace LogParser.Domain
{
    public class BumpLogSensorRecord : EventLogSensorRecord
    {
        public BumpLogSensorRecord(IAlarmStatus alarmStatus, SensorReadingStatus sensorReadingStatus, string peak,
                                   uint decimalPlaces, string units, string sensorName)
            : base(alarmStatus, sensorReadingStatus, peak, decimalPlaces, units, sensorName)
        {
        }

        /// <summary>
        /// Copies every field of an already parsed record, such as one returned by
        /// EventLogSensorRecord.Parse, so a bump result can be attached afterwards.
        /// </summary>
        public BumpLogSensorRecord(EventLogSensorRecord e)
            : this(e.AlarmStatus, e.SensorReadingStatus, e.Peak, e.DecimalPlaces, e.Units, e.SensorName)
        {
        }

        public EventPassFail BumpStatus { get; set; }

        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>
        /// A string that represents the current object.
        /// </returns>
        public override string ToString()
        {
            string value = string.Empty;

            switch (SensorReadingStatus)
            {
                case SensorReadingStatus.Overload:
                case SensorReadingStatus.NegativeOverload:
                case SensorReadingStatus.Disabled:
                    value = string.Format("{0}: {1}", SensorName, Reading);
                    break;
                case SensorReadingStatus.Ok:
                    // Only an Ok reading carries the bump result, appended in brackets after the
                    // reading text, which already includes the peak and units.
                    value = string.Format("{0}: {1} ({2})", SensorName, Reading, EnumStrings.ToString(BumpStatus));
                    break;
            }

            // WarmingUp, or any status not listed above, falls through and returns the empty
            // string.
            return value;
        }
    }
}
