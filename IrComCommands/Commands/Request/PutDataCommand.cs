/*
 * Writes data with code 144. The parameterless form sends the code alone; the other ORs in pointer
 * flags and nests the payload bytes after the code.
 */
using IrCom.Commands.Response;

namespace IrCom.Commands.Request
{
	public class PutDataCommand : DataTransferCommand
	{
		public PutDataCommand() : base(144, new SingleByteResponse())
		{
		}

		public PutDataCommand(DataTransferCommand.PointerOptionFlags flags, byte[] payload) : base(144, flags, payload)
		{
		}
	}
}
