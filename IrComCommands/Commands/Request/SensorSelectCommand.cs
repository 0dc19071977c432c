/*
 * Sensor select: code 80 with the low four bits of the sensor number ORed in.
 */
using IrCom.Commands.Response;

namespace IrCom.Commands.Request
{
	public class SensorSelectCommand : SensorCommand
	{
		public SensorSelectCommand(byte sensor) : base(80, sensor, new SingleByteResponse())
		{
		}
	}
}
