/*
 * Request that sends the bare command code 18 and expects a single-byte reply.
 */
using IrCom.Commands.Response;

namespace IrCom.Commands.Request
{
	public class FactoryResetCommand : DALRERIXCommand
	{
		public FactoryResetCommand() : base(18, new SingleByteResponse())
		{
		}
	}
}
