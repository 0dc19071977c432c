/*
 * Event type codes. In RenrilioPumpDataLogEvent, only Error and FirmwareChanged keep event data.
 */
namespace LogParser.Domain.Renrilio
{
    public enum RenrilioEvents
    {
        Zeroing = 0,
        Spanning = 1,
        Aborting = 2,
        SelfTesting = 3,
        BumpTesting = 4,
        TurnedOn = 5,
        TurnedOffByUser = 6,
        TurnedOffAutomatic = 7,
        IrActivated = 8,
        Error = 9,
        FirmwareChanged = 10
    }
}
