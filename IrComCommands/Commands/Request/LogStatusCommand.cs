/*
 * Request with code 161 whose four-byte reply LogStatusResponse decodes.
 */
using IrCom.Commands.Response;

namespace IrCom.Commands.Request
{
	public class LogStatusCommand : DALRERIXCommand
	{
		public LogStatusCommand() : base(161, new LogStatusResponse())
		{
		}
	}
}
