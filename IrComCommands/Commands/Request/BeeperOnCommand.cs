/*
 * Request that sends the bare command code 48 and expects a single-byte reply.
 */
using IrCom.Commands.Response;

namespace IrCom.Commands.Request
{
	public class BeeperOnCommand : DALRERIXCommand
	{
		public BeeperOnCommand() : base(48, new SingleByteResponse())
		{
		}
	}
}
