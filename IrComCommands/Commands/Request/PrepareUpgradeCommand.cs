/*
 * Request that sends the bare command code 16 and expects a single-byte reply.
 */
using IrCom.Commands.Response;

namespace IrCom.Commands.Request
{
	public class PrepareUpgradeCommand : DALRERIXCommand
	{
		public PrepareUpgradeCommand() : base(16, new SingleByteResponse())
		{
		}
	}
}
