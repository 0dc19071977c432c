/*
 * Contract for decoding and reporting a sensor's one-byte alarm status code.
 */
namespace LogParser.Interfaces
{
    public interface IAlarmStatus
    {
        IAlarmStatus Parse(byte code);
        byte AlarmStatusCode { get; set; }
        void SetStatus(byte code);
        bool IsAlarm();
        string ToString();
    }
}
