/*
 * Holds one shared header type for each log section, pairing a single-character code with a
 * description. LogBlock builds its section marker from the code, and EventLogBlock uses
 * EventLogHeader.
 */
namespace LogParser.Domain
{
    public static class LogFileHeaderTypeFactory
    {
        public static readonly LogFileHeaderType BumpEventLogHeader = new LogFileHeaderType('B', "Bump event log");
        public static readonly LogFileHeaderType CalibrationLogHeader = new LogFileHeaderType('C', "Calibration log");
        public static readonly LogFileHeaderType DataLogHeader = new LogFileHeaderType('D', "Data log");
        public static readonly LogFileHeaderType EventLogHeader = new LogFileHeaderType('E', "Event log");
        public static readonly LogFileHeaderType ConfigLogHeader = new LogFileHeaderType('X', "Config log");
    }
}
