/*
 * Request that sends the bare command code 20 and expects a single-byte reply.
 */
using IrCom.Commands.Response;

namespace IrCom.Commands.Request
{
	public class PowerDownCommand : DALRERIXCommand
	{
		public PowerDownCommand() : base(20, new SingleByteResponse())
		{
		}
	}
}
