/*
 * Request with code 178, the same code IrKeepAliveCommand sends; it expects a single-byte reply.
 */
using IrCom.Commands.Response;

namespace IrCom.Commands.Request
{
	public class IrModeCommand : DALRERIXCommand
	{
		public IrModeCommand() : base(178, new SingleByteResponse())
		{
		}
	}
}
