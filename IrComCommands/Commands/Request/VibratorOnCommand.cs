/*
 * Request that sends the bare command code 52 and expects a single-byte reply.
 */
using IrCom.Commands.Response;

namespace IrCom.Commands.Request
{
	public class VibratorOnCommand : DALRERIXCommand
	{
		public VibratorOnCommand() : base(52, new SingleByteResponse())
		{
		}
	}
}
