namespace LogParser.Domain.Renrilio
{
    /// <summary>
    /// Values are the sensor numbers stored in the log and index ProductRenrilio's configuration array.
    /// </summary>
    public enum RenrilioSensorType
    {
        Device = 0,
        H2S = 1,
        CO = 2,
        O2 = 3,
        LEL = 4,
        Battery = 5,
        Temperature = 6
    }
}
