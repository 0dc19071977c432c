/*
 * Request with code 160 whose reply IdentifyResponse decodes into instrument details.
 */
using IrCom.Commands.Response;

namespace IrCom.Commands.Request
{
	public class IdentifyCommand : DALRERIXCommand
	{
		public IdentifyCommand() : base(160, new IdentifyResponse())
		{
		}
	}
}
