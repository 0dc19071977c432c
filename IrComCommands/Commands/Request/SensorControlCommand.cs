/*
 * Sensor control request: the command type ORed into 64, with a single-byte reply.
 */
using IrCom.Commands.Response;

namespace IrCom.Commands.Request
{
	public class SensorControlCommand : DALRERIXCommand
	{
		public SensorControlCommand(SensorCommandType cmd) : base((byte)(64 | (int)cmd), new SingleByteResponse())
		{
		}
	}
}
