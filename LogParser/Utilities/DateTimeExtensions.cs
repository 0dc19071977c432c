/*
 * Converts between DateTime values and whole seconds counted from the Unix epoch.
 */
using System;

namespace LogParser.Utilities
{
    public static class DateTimeExtensions
    {
        private static DateTime _epochStart = new DateTime(1970, 1, 1);

        public static int ToUniversalUnixTimeGmt(this DateTime date)
        {
            var duration = date.ToUniversalTime() - _epochStart;

            // Fractional seconds are truncated; for example, 1.9 s after the epoch gives 1.
            return (int)duration.TotalSeconds;
        }

        public static DateTime ToGmtFromUniversalUnixTime(this int utc)
        {
            // No local-time shift is applied here; for example, 86400 gives one day after the
            // epoch.
            return _epochStart.AddSeconds(utc);
        }

        public static DateTime ToLocalTimeFromUniversalUnixTime(this int utc)
        {
            return _epochStart.AddSeconds(utc).ToLocalTime();
        }
    }
}
