/*
 * Converts between DateTime and seconds since the Unix epoch; FromDateTime converts to UTC first
 * and drops fractional seconds.
 */
using System;

namespace GarleTia
{
    public static class UnixTime
    {
        public static uint FromDateTime(DateTime dt)
        {
            return (uint)(dt.ToUniversalTime() - new DateTime(1970, 1, 1, 0, 0, 0)).TotalSeconds;
        }

        public static DateTime ToDateTime(uint sec)
        {
            return new DateTime(1970, 1, 1, 0, 0, 0, 0).AddSeconds(sec);
        }
    }
}
