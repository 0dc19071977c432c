/*
 * Sensor status: code 32 with the sensor's low nibble ORed in, decoded by SensorStatusResponse.
 */
using IrCom.Commands.Response;

namespace IrCom.Commands.Request
{
	public class SensorStatusCommand : SensorCommand
	{
		public SensorStatusCommand(byte sensor) : base(32, sensor, new SensorStatusResponse())
		{
		}
	}
}
