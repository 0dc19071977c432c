/*
 * Request that sends the bare command code 22 and expects a single-byte reply.
 */
using IrCom.Commands.Response;

namespace IrCom.Commands.Request
{
	public class PowerCycleCommand : DALRERIXCommand
	{
		public PowerCycleCommand() : base(22, new SingleByteResponse())
		{
		}
	}
}
