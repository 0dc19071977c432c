/*
 * Request that sends the bare command code 19 and expects a single-byte reply.
 */
using IrCom.Commands.Response;

namespace IrCom.Commands.Request
{
	public class LogResetCommand : DALRERIXCommand
	{
		public LogResetCommand() : base(19, new SingleByteResponse())
		{
		}
	}
}
