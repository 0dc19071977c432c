/*
 * Wraps the single status code held by AlarmStatusBase and reads it through the AlarmStatus enum
 * property. Parse builds a new instance from a code. IsAlarm separates real alarms from normal
 * operating states, and ToString gives the display text.
 */
using LogParser.Interfaces;

namespace LogParser.Domain.Renrilio
{
    /// <summary>
    /// Alarm state of a sensor, read from one status byte and mapped onto RenrilioAlarmStatusEnum.
    /// </summary>
    public class RenrilioAlarmStatus : AlarmStatusBase
    {
        /// <summary>
        /// Parse can be called on an instance built this way to produce one holding a code.
        /// </summary>
        public RenrilioAlarmStatus()
        {
        }

        public RenrilioAlarmStatus(byte code)
            : base(code)
        {
        }

        public override IAlarmStatus Parse(byte code)
        {
            return new RenrilioAlarmStatus(code);
        }

        public RenrilioAlarmStatusEnum AlarmStatus
        {
            // The cast does not check the value, so a byte outside the enum gives an unnamed
            // value, which ToString maps to empty text.
            get { return (RenrilioAlarmStatusEnum)AlarmStatusCode; }
            set { AlarmStatusCode = (byte)value; }
        }

        public override bool IsAlarm()
        {
            RenrilioAlarmStatusEnum alarmStatus = AlarmStatus;
            // Every code except NoAlarm, Spanning, Charging and WarmingUp counts as an alarm. That
            // includes the acknowledged states, low battery and codes with no enum name.
            return alarmStatus != RenrilioAlarmStatusEnum.NoAlarm
                && alarmStatus != RenrilioAlarmStatusEnum.Spanning
                && alarmStatus != RenrilioAlarmStatusEnum.Charging
                && alarmStatus != RenrilioAlarmStatusEnum.WarmingUp;
        }

        public override string ToString()
        {
            switch (AlarmStatus)
            {
                case RenrilioAlarmStatusEnum.NoAlarm:
                    return string.Empty;
                case RenrilioAlarmStatusEnum.Spanning:
                    return "Spanning";
                case RenrilioAlarmStatusEnum.ErrorAlarm:
                    return "Error Alarm";
                case RenrilioAlarmStatusEnum.ErrorAlarmAcknowledged:
                    return "Error Alarm Acknowledged";
                case RenrilioAlarmStatusEnum.WarmingUp:
                    // Warming up shows no text, just like NoAlarm, while Spanning and Charging are
                    // spelled out.
                    return string.Empty;
                case RenrilioAlarmStatusEnum.LowBat:
                    return "Low Battery";
                case RenrilioAlarmStatusEnum.TwaAlarm:
                    return "TWA Alarm";
                case RenrilioAlarmStatusEnum.StelAlarm:
                    return "STEL Alarm";
                case RenrilioAlarmStatusEnum.LowAlarm:
                    return "LOW Alarm";
                case RenrilioAlarmStatusEnum.LowAlarmAcknowledged:
                    return "LOW Alarm Acknowledged";
                case RenrilioAlarmStatusEnum.HighAlarm:
                    return "HIGH Alarm";
                case RenrilioAlarmStatusEnum.MultiAlarm:
                    return "MULTI Alarm";
                case RenrilioAlarmStatusEnum.Charging:
                    return "Charging";
                default:
                    return string.Empty;
            }
        }
    }
}
