/*
 * Classifies a sensor peak as disabled, warming up, overload or negative overload, either from its
 * raw bytes or from an already scaled number. Each byte check is an exact match against a fixed
 * pattern in Constants. Each number check accepts the sentinel divided by 1, 10, 100 or 1000,
 * within EPSILON. EventLogSensorRecord.Parse runs the byte checks in this order and shows the
 * matching text constant as the peak.
 */
using System;

namespace LogParser.Utilities
{
    public static class SensorReadingUtils
    {
        public const string DISABLED = @"disabled";
        /// <summary>
        /// A warming-up sensor shows an empty peak text.
        /// </summary>
        public const string WARMING_UP = "";
        public const string OVERLOAD = "OL";
        public const string NEGATIVE_OVERLOAD = "-OL";
        /// <summary>
        /// This is an absolute tolerance, so a value within 0.001 of a sentinel (for example 0.0005
        /// away) counts as a match.
        /// </summary>
        public const double EPSILON = 0.001;

        public static bool IsDisabled(byte[] peakBytes)
        {
            return peakBytes.Compare(Constants.EventDisabledBytes);
        }

        public static bool IsDisabled(double value)
        {
            // The four divisors follow the decimal-place scaling, which divides by 10 for each
            // place. A sentinel read with one decimal place meets the second test, and one scaled
            // past three places meets none.
            return (Math.Abs(value - Constants.EventDisabledValue) < EPSILON ||
                    Math.Abs(value - (Constants.EventDisabledValue/10)) < EPSILON ||
                    Math.Abs(value - (Constants.EventDisabledValue/100)) < EPSILON ||
                    Math.Abs(value - (Constants.EventDisabledValue/1000)) < EPSILON);
        }

        public static bool IsWarmingUp(byte[] peakBytes)
        {
            return peakBytes.Compare(Constants.EventWarmingUpBytes);
        }

        public static bool IsWarmingUp(double value)
        {
            return (Math.Abs(value - Constants.EventWarmingUpValue) < EPSILON ||
                    Math.Abs(value - (Constants.EventWarmingUpValue/10)) < EPSILON ||
                    Math.Abs(value - (Constants.EventWarmingUpValue/100)) < EPSILON ||
                    Math.Abs(value - (Constants.EventWarmingUpValue/1000)) < EPSILON);
        }

        public static bool IsOverload(byte[] peakBytes)
        {
            return peakBytes.Compare(Constants.EventOverloadBytes);
        }

        public static bool IsOverload(double value)
        {
            return (Math.Abs(value - Constants.EventOverloadValue) < EPSILON ||
                    Math.Abs(value - (Constants.EventOverloadValue/10)) < EPSILON ||
                    Math.Abs(value - (Constants.EventOverloadValue/100)) < EPSILON ||
                    Math.Abs(value - (Constants.EventOverloadValue/1000)) < EPSILON);
        }

        public static bool IsNegativeOverload(byte[] peakBytes)
        {
            return peakBytes.Compare(Constants.EventNegativeOverloadBytes);
        }

        public static bool IsNegativeOverload(double value)
        {
            return (Math.Abs(value - Constants.EventNegativeOverloadValue) < EPSILON ||
                    Math.Abs(value - (Constants.EventNegativeOverloadValue/10)) < EPSILON ||
                    Math.Abs(value - (Constants.EventNegativeOverloadValue/100)) < EPSILON ||
                    Math.Abs(value - (Constants.EventNegativeOverloadValue/1000)) < EPSILON);
        }
    }
}
