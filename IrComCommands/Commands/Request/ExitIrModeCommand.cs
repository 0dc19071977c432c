/*
 * Request that sends the bare command code 179 and expects a single-byte reply.
 */
using IrCom.Commands.Response;

namespace IrCom.Commands.Request
{
	public class ExitIrModeCommand : DALRERIXCommand
	{
		public ExitIrModeCommand() : base(179, new SingleByteResponse())
		{
		}
	}
}
