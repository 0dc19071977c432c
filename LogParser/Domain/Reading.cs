/*
 * One displayed value of a sensor, with its units and number format, plus a factory for the three
 * standard readings.
 */
using System;
using System.Collections.Generic;
using LogParser.Interfaces;
using LogParser.Utilities;

namespace LogParser.Domain
{
    public class Reading : IReading
    {
        public Reading(byte index, string units, string numberFormat)
        {
            Units = units;
            Index = index;
            NumberFormat = numberFormat;
        }

        public byte Index { get; private set; }

        public double Value { get; set; }

        public string Units { get; private set; }

        public string NumberFormat { get; private set; }

        public double ColumnWidth { get; private set; }
        
        public string ToReadingString(int decimalPlaces)
        {
            string readingString;

            // Sentinel values are checked before formatting, so disabled, warming-up and overload
            // states print as their fixed strings instead of numbers.
            if (SensorReadingUtils.IsDisabled(Value))
                readingString = SensorReadingUtils.DISABLED;
            else if (SensorReadingUtils.IsWarmingUp(Value))
                readingString = SensorReadingUtils.WARMING_UP;
            else if (SensorReadingUtils.IsOverload(Value))
                readingString = SensorReadingUtils.OVERLOAD;
            else if (SensorReadingUtils.IsNegativeOverload(Value))
                readingString = SensorReadingUtils.NEGATIVE_OVERLOAD;
            else
            {
                // With 2 places, 1234.5 formats through "{0:N2}" as "1,234.50" under en-US,
                // including the current culture's group separators. Zero or fewer places uses the
                // default format.
                var decimalPlaceString = decimalPlaces > 0 ? "{0:N" + decimalPlaces + "}" : "{0}";

                readingString = String.Format(decimalPlaceString, Value);
            }

            return readingString;
        }

        internal static List<IReading> GenerateStandardSensorReadings()
        {
            // Creates new objects on each call, at indexes 0–2, so configurations never share
            // Reading instances.
            var ppm = new Reading(0, "ppm", Constants.NUMBER_FORMAT_ONE_DECIMAL);
            var twa = new Reading(1, "TWA", Constants.NUMBER_FORMAT_ONE_DECIMAL);
            var stel = new Reading(2, "STEL", Constants.NUMBER_FORMAT_ONE_DECIMAL);

            return new List<IReading> { ppm, twa, stel };
        }
    }
}
