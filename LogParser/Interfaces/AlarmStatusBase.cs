/*
 * Holds the one-byte alarm status code for all alarm status types. By default any nonzero code
 * counts as an alarm, and subclasses supply Parse and ToString.
 */
namespace LogParser.Interfaces
{
  public abstract class AlarmStatusBase : IAlarmStatus
  {
    #region Constructors

    protected AlarmStatusBase() : this(0)
    {
    }

    protected AlarmStatusBase(byte alarmStatusCode)
    {
      AlarmStatusCode = alarmStatusCode;
    }

    #endregion Constructors

    #region IAlarmStatus Implementation

    public byte AlarmStatusCode { get; set; }

    public virtual void SetStatus(byte code)
    {
      // SensorConfigurationBase.ParseReadings calls this with the top four bits of a reading
      // status byte.
      AlarmStatusCode = code;
    }

    public abstract IAlarmStatus Parse(byte code);

    public virtual bool IsAlarm()
    {
      return AlarmStatusCode != 0;
    }

    public abstract override string ToString();

    #endregion IAlarmStatus Implementation
  }
}
