/*
 * Request that sends the bare command code 51 and expects a single-byte reply.
 */
using IrCom.Commands.Response;

namespace IrCom.Commands.Request
{
	public class BacklightOnCommand : DALRERIXCommand
	{
		public BacklightOnCommand() : base(51, new SingleByteResponse())
		{
		}
	}
}
