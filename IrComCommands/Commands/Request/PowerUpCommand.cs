/*
 * Request that sends the bare command code 21 and expects a single-byte reply.
 */
using IrCom.Commands.Response;

namespace IrCom.Commands.Request
{
	public class PowerUpCommand : DALRERIXCommand
	{
		public PowerUpCommand() : base(21, new SingleByteResponse())
		{
		}
	}
}
