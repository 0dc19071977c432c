/*
 * Request that sends the bare command code 198 and expects a single-byte reply.
 */
using IrCom.Commands.Response;

namespace IrCom.Commands.Request
{
	public class FileDeleteCommand : DALRERIXCommand
	{
		public FileDeleteCommand() : base(198, new SingleByteResponse())
		{
		}
	}
}
