/*
 * Request with code 196 whose four-byte reply is read as a file offset.
 */
using IrCom.Commands.Response;

namespace IrCom.Commands.Request
{
	public class FileTellCommand : DALRERIXCommand
	{
		public FileTellCommand() : base(196, new FileTellResponse())
		{
		}
	}
}
