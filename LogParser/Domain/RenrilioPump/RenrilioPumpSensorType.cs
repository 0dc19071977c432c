namespace LogParser.Domain.RenrilioPump
{
	/// <summary>
	/// Same numbers as RenrilioSensorType with Pump added as 7.
	/// </summary>
	public enum RenrilioPumpSensorType
	{
		Device		= 0,
		H2S			= 1,
		CO			= 2,
		O2			= 3,
		LEL			= 4,
		Battery		= 5,
		Temperature	= 6,
		Pump		= 7    
	}
}
