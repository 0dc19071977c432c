/*
 * Alarm status codes for this product. Codes 0x06, 0x07 and 0x0E have no name, so casting them
 * gives unnamed values.
 */
namespace LogParser.Domain.Renrilio
{
    public enum RenrilioAlarmStatusEnum
    {
        NoAlarm = 0x00,
        Spanning = 0x01,
        ErrorAlarm = 0x02,
        ErrorAlarmAcknowledged = 0x03,
        WarmingUp = 0x04,
        LowBat = 0x05,

        TwaAlarm = 0x08,
        StelAlarm = 0x09,
        LowAlarm = 0x0A,
        LowAlarmAcknowledged = 0x0B,
        HighAlarm = 0x0C,
        MultiAlarm = 0x0D,
        Charging = 0x0F
    }
}
