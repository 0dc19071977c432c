/*
 * Request that sends the bare command code 50 and expects a single-byte reply.
 */
using IrCom.Commands.Response;

namespace IrCom.Commands.Request
{
	public class LeftLedOnCommand : DALRERIXCommand
	{
		public LeftLedOnCommand() : base(50, new SingleByteResponse())
		{
		}
	}
}
