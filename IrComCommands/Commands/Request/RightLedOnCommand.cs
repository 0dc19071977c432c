/*
 * Request that sends the bare command code 49 and expects a single-byte reply.
 */
using IrCom.Commands.Response;

namespace IrCom.Commands.Request
{
	public class RightLedOnCommand : DALRERIXCommand
	{
		public RightLedOnCommand() : base(49, new SingleByteResponse())
		{
		}
	}
}
