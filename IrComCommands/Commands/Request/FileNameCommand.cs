/*
 * Request that sends the bare command code 192 and expects a single-byte reply.
 */
using IrCom.Commands.Response;

namespace IrCom.Commands.Request
{
	public class FileNameCommand : DALRERIXCommand
	{
		public FileNameCommand() : base(192, new SingleByteResponse())
		{
		}
	}
}
