/*
 * Shared format strings, sentinel event values for Excel export, and column header texts.
 */
namespace LogParser.Utilities
{
    public static class Constants
    {
        public const string DATETIME_FORMAT = "yyyy-MM-dd HH:mm:ss";
        /// <summary>
        /// Uses hyphens in the time part because colons are not allowed in Windows file names.
        /// </summary>
        public const string EXCEL_FILENAME_DATETIME_FORMAT = "yyyy-MM-dd HH-mm-ss";
        public const string DATE_FORMAT = "yyyy-MM-dd";
        public const string NUMBER_FORMAT_NO_DECIMALS = "0";
        public const string NUMBER_FORMAT_ONE_DECIMAL = "0.0";
        public const string NUMBER_FORMAT_THREE_DECIMALS = "0.000";

        // Excel export
        public static byte[] EventOverloadBytes = new byte[] { 0xFF, 0x7F };
        public static byte[] EventNegativeOverloadBytes = new byte[] { 0x00, 0x80 };
        public static byte[] EventDisabledBytes = new byte[] { 0x01, 0x80 };
        public static byte[] EventWarmingUpBytes = new byte[] { 0x02, 0x80 };

        /// <summary>
        /// Each value is the byte pair above read as a little-endian signed 16-bit integer:
        /// 0xFF,0x7F gives 32767, 0x00,0x80 gives -32768, 0x01,0x80 gives -32767 and 0x02,0x80
        /// gives -32766.
        /// </summary>
        public static double EventOverloadValue = 32767;
        public static double EventNegativeOverloadValue = -32768;
        public static double EventDisabledValue = -32767;
        public static double EventWarmingUpValue = -32766;

        public const string TAU_UNITS = "s";

        public const string SERIAL_HEADER = "Serial Number";
        public const string USER_ID_HEADER = "User Message";
    }
}
