/*
 * Interprets a pump alarm status code through RenrilioPumpAlarmStatusEnum. IsAlarm treats every
 * value except NoAlarm, Spanning, Charging, WarmingUp and Testing as an alarm, which includes
 * codes outside the enum. ToString gives display text, which is empty for NoAlarm, WarmingUp and
 * unlisted codes. Parse is a factory that wraps a code in a new instance.
 */
using LogParser.Interfaces;

namespace LogParser.Domain.RenrilioPump
{
  public class RenrilioPumpAlarmStatus : AlarmStatusBase
  {
    #region Constructors

    public RenrilioPumpAlarmStatus()
    {
    }

    public RenrilioPumpAlarmStatus(byte code)
      : base(code)
    {
    }

    #endregion Constructors

    #region AlarmStatusBase Implementation

    public override IAlarmStatus Parse(byte code)
    {
      return new RenrilioPumpAlarmStatus(code);
    }

    #endregion AlarmStatusBase Implementation

    #region Public Properties

    /// <summary>
    /// Reads and writes the same AlarmStatusCode byte as the base, so SetStatus and this property
    /// always agree.
    /// </summary>
    public RenrilioPumpAlarmStatusEnum AlarmStatus { get { return ((RenrilioPumpAlarmStatusEnum)AlarmStatusCode ); } set { AlarmStatusCode = (byte)value; } }

    #endregion Public Properties

    #region Public Methods

    /// <summary>
    /// Replaces the base rule that any nonzero code is an alarm. Status codes such as charging or
    /// testing do not count.
    /// </summary>
    public override bool IsAlarm()
    {
      RenrilioPumpAlarmStatusEnum alarmStatus = AlarmStatus;
      return (alarmStatus != RenrilioPumpAlarmStatusEnum.NoAlarm
        && alarmStatus != RenrilioPumpAlarmStatusEnum.Spanning
        && alarmStatus != RenrilioPumpAlarmStatusEnum.Charging
        && alarmStatus != RenrilioPumpAlarmStatusEnum.WarmingUp
        && alarmStatus != RenrilioPumpAlarmStatusEnum.Testing);
    }

    public override string ToString()
    {
      // Spanning, Testing and Charging get text even though IsAlarm is false for them, while
      // WarmingUp shows nothing.
      switch (AlarmStatus)
      {
        case RenrilioPumpAlarmStatusEnum.NoAlarm:
          return string.Empty;
        case RenrilioPumpAlarmStatusEnum.Spanning:
          return "Spanning";
        case RenrilioPumpAlarmStatusEnum.ErrorAlarm:
          return "Error Alarm";
        case RenrilioPumpAlarmStatusEnum.ErrorAlarmAcknowledged:
          return "Error Alarm Acknowledged";
        case RenrilioPumpAlarmStatusEnum.WarmingUp:
          return string.Empty;
        case RenrilioPumpAlarmStatusEnum.LowBat:
          return "Low Battery";
        case RenrilioPumpAlarmStatusEnum.Testing:
          return "Testing";
        case RenrilioPumpAlarmStatusEnum.TwaAlarm:
          return "TWA Alarm";
        case RenrilioPumpAlarmStatusEnum.StelAlarm:
          return "STEL Alarm";
        case RenrilioPumpAlarmStatusEnum.LowAlarm:
          return "LOW Alarm";
        case RenrilioPumpAlarmStatusEnum.LowAlarmAcknowledged:
          return "LOW Alarm Acknowledged";
        case RenrilioPumpAlarmStatusEnum.HighAlarm:
          return "HIGH Alarm";
        case RenrilioPumpAlarmStatusEnum.MultiAlarm:
          return "MULTI Alarm";
        case RenrilioPumpAlarmStatusEnum.Charging:
          return "Charging";
        default:
          return string.Empty;
      }
    }

    #endregion Public Methods
  }
}
