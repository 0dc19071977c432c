/*
 * Request with code 178, the same code IrModeCommand sends; it expects a single-byte reply.
 */
using IrCom.Commands.Response;

namespace IrCom.Commands.Request
{
	public class IrKeepAliveCommand : DALRERIXCommand
	{
		public IrKeepAliveCommand() : base(178, new SingleByteResponse())
		{
		}
	}
}
