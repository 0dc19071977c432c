namespace IrCom.Commands.Request
{
	/// <summary>
	/// Sensor control operations; the value fills the low bits of code 64 and acts on the sensor
	/// chosen with SensorSelectCommand.
	/// </summary>
	public enum SensorCommandType
	{
		Calibrate
	}
}
