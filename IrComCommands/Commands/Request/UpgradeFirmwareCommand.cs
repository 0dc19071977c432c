/*
 * Request with code 17 whose reply UpgradeFirmwareResponse decodes.
 */
using IrCom.Commands.Response;

namespace IrCom.Commands.Request
{
	public class UpgradeFirmwareCommand : DALRERIXCommand
	{
		public UpgradeFirmwareCommand() : base(17, new UpgradeFirmwareResponse())
		{
		}
	}
}
