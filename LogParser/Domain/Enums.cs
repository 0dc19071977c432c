/*
 * Enumerations for status codes, log markers, products, reading states and parse outcomes used
 * across the parser.
 */
namespace LogParser.Domain
{
    /// <summary>
    /// Its four values cover every two-bit status that CalibrationLogSensorRecord.Parse extracts.
    /// </summary>
    public enum CalibrationPassFail
    {
        Pass = 0x00,
        Fail = 0x01,
        NoStatus = 0x02,
        NotCalibrated = 0x03
    }

    

    public enum DataLogMarker
    {
        EndOfLog = 0x00,
        Synchronization = 0x01,
        LogBlock = 0x02
    }

    public enum EventPassFail
    {
        Pass = 0x00,
        Fail = 0x01,
        NoStatus = 0x02,
        NotApplicable = 0x03
    }

    public enum Product
    {
        /// <summary>
        /// Unknown is what EnumStrings.ToProduct returns for an unmatched name.
        /// </summary>
        Unknown = -1,
        Renrilio = 0,
        RenrilioPump = 1
    }

    public enum SensorReadingStatus
    {
        Ok = 0,
        Overload = 1,
        NegativeOverload = 2,
        Disabled = 3,
        WarmingUp = 4
    }

    public enum ParseResult
    {
        BlockNotIncluded = -1,
        Success = 0,
        Error = 1
    }

    public enum BumpType
	{
        Manual = 0x00,
        ClipDock = 0x01
	}
}
