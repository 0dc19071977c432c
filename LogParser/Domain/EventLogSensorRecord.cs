using System;
using System.Diagnostics.CodeAnalysis;
using LogParser.Interfaces;
using LogParser.Utilities;

namespace LogParser.Domain
{
    /// <summary>
    /// This class is for TWA and STEL sensors that are considered always on.
    /// 
    /// 
    /// Status/Peak (3 bytes)
    /// 
    ///    Byte
    /// 0  [ssss xxdd]    Alarm status (upper 4 bits) and decimal places (lower 2 bits)
    /// 1  [vvvv vvvv]    Value byte 1
    /// 2  [vvvv vvvv]    Value byte 2
    /// </summary>
    [SuppressMessage("Microsoft.Performance", "CA1815:OverrideEqualsAndOperatorEqualsOnValueTypes", Justification = "Testing class - no need to override.")]
    public class EventLogSensorRecord
    {
        #region Peak reading constant definitions

        private const int STATUS_BYTES = 1;
        private const int STATUS_INDEX = 0;
        private const int PEAK_BYTES = 2;
        private const int PEAK_INDEX = 1;

        #endregion

        public EventLogSensorRecord(IAlarmStatus alarmStatus, SensorReadingStatus sensorReadingStatus, string peak,
                                    uint decimalPlaces, string units, string sensorName)
        {
            AlarmStatus = alarmStatus;
            Peak = peak;
            SensorReadingStatus = sensorReadingStatus;
            DecimalPlaces = decimalPlaces;
            Units = units;
            SensorName = sensorName;
        }

        public const int SENSOR_RECORD_LENGTH = 3;

        /// <summary>
        /// Gets the name of the sensor.
        /// </summary>
        /// <value>The name of the sensor.</value>
        public string SensorName { get; private set; }

        /// <summary>
        /// Gets the units.
        /// </summary>
        /// <value>The units.</value>
        public string Units { get; private set; }

        /// <summary>
        /// Gets the reading alarm status.
        /// </summary>
        /// <value>The reading alarm status.</value>
        public IAlarmStatus AlarmStatus { get; private set; }

        /// <summary>
        /// Gets the sensor reading status
        /// </summary>
        /// <value>The sensor reading status.</value>
        public SensorReadingStatus SensorReadingStatus { get; private set; }

        /// <summary>
        /// Gets the peak.
        /// </summary>
        /// <value>The peak.</value>
        public string Peak { get; private set; }

        /// <summary>
        /// Gets the decimal places.
        /// </summary>
        /// <value>The decimal places.</value>
        public uint DecimalPlaces { get; private set; }

        /// <summary>
        /// Gets textual representation of the reading and the <see cref="IAlarmStatus"/>.
        /// </summary>
        /// <value>The reading.</value>
        public string Reading
        {
            get
            {
                string value = string.Empty;

                // WarmingUp has no case here, so its reading text is empty.
                switch (SensorReadingStatus)
                {
                    case SensorReadingStatus.Overload:
                    case SensorReadingStatus.NegativeOverload:
                    case SensorReadingStatus.Disabled:
                        value = string.Format("{0}, {1}", AlarmStatus, Peak);
                        break;
                    case SensorReadingStatus.Ok:
                        value = string.Format("{0}, peak reading = {1}{2}", AlarmStatus, Peak, Units);
                        break;
                }

                return value;
            }
        }

        /// <summary>
        /// Parses the specified sensor data to give an instance of a sensor record based upon status/peak.
        /// </summary>
        /// <param name="sensorData">The sensor data (3 bytes).</param>
        /// <param name="sensor">Sensor object to use to parse the sensor data.</param>
        public static EventLogSensorRecord Parse(byte[] sensorData, ISensorConfiguration sensor)
        {
            // get the first 4 bits, the alarm status.
            IAlarmStatus alarmStatus = sensor.ReadingAlarmStatus.Parse((byte) ((sensorData[STATUS_INDEX] & 0xf0) >> 4));
            // Only the lower 2 bits hold decimal places, so the value is 0 to 3; the two bits
            // between status and decimals are ignored.
            int decimalPlacesNumber = sensorData[STATUS_INDEX] & 0x3;

            var peakBytes = new byte[PEAK_BYTES];
            Buffer.BlockCopy(sensorData, PEAK_INDEX, peakBytes, 0, PEAK_BYTES);

            SensorReadingStatus sensorReadingStatus = SensorReadingStatus.Ok;
            String peak;
            // The sentinel checks come before numeric conversion, so a sentinel pattern is never
            // shown as a number.
            if (SensorReadingUtils.IsDisabled(peakBytes))
            {
                sensorReadingStatus = SensorReadingStatus.Disabled;
                peak = SensorReadingUtils.DISABLED;
            }
            else if (SensorReadingUtils.IsWarmingUp(peakBytes))
            {
                sensorReadingStatus = SensorReadingStatus.WarmingUp;
                peak = SensorReadingUtils.WARMING_UP;
            }
            else if (SensorReadingUtils.IsOverload(peakBytes))
            {
                sensorReadingStatus = SensorReadingStatus.Overload;
                peak = SensorReadingUtils.OVERLOAD;
            }
            else if (SensorReadingUtils.IsNegativeOverload(peakBytes))
            {
                sensorReadingStatus = SensorReadingStatus.NegativeOverload;
                peak = SensorReadingUtils.NEGATIVE_OVERLOAD;
            }
            else
            {
                // Peak bytes are read as a signed 16-bit value in the machine's byte order, so
                // negative readings come out negative.
                var rawPeak = (double) BitConverter.ToInt16(peakBytes, 0);
                // Example: raw 1234 with 2 decimal places gives 12.34, formatted "F2" as "12.34".
                for (int i = 0; i < decimalPlacesNumber; i++)
                {
                    rawPeak = rawPeak/10.00;
                }

                // Rounding clears the binary drift left by repeated division by 10 before
                // formatting.
                rawPeak = Math.Round(rawPeak, decimalPlacesNumber);

                peak = rawPeak.ToString("F" + decimalPlacesNumber);
            }

            return new EventLogSensorRecord(alarmStatus, sensorReadingStatus, peak, (uint) decimalPlacesNumber,
                                            sensor.ConcentrationUnits, sensor.SensorName);
        }

        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>
        /// A string that represents the current object.
        /// </returns>
        public override string ToString()
        {
            string value;

            // WarmingUp and any other status yield an empty string rather than the sensor name.
            switch (SensorReadingStatus)
            {
                case SensorReadingStatus.Overload:
                case SensorReadingStatus.NegativeOverload:
                case SensorReadingStatus.Disabled:
                    value = string.Format("{0}: {1}", SensorName, Reading);
                    break;
                case SensorReadingStatus.Ok:
                    value = string.Format("{0}: {1}", SensorName, Reading);
                    break;
                default:
                    value = string.Empty;
                    break;
            }

            return value;
        }
    }
}
