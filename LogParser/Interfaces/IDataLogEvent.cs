/*
 * Event record from a log: sensor, event code, status, optional 16-bit data and a restricted flag.
 */
using LogParser.Domain;

namespace LogParser.Interfaces
{
    public interface IDataLogEvent : IDataLogRecord
    {
        byte SensorNum { get; }
        byte EventTypeCode { get; }
        EventPassFail EventStatus { get; }
        bool HasEventData { get; }

        bool IsRestricted { get; }
        ushort EventData { get; }
        string ToString();
    }
}
