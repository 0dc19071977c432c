/*
 * Sets transfer parameters with code 112. The payload is the packet size byte, then the low 24
 * bits of the address, most significant first. So 0x012345 sends 01 23 45, and any top byte is
 * dropped.
 */
using IrCom.Commands.Response;

namespace IrCom.Commands.Request
{
	public class SetTransferParamsCommand : DataTransferCommand
	{
		public SetTransferParamsCommand(byte packetSizeBytes, uint address) : base(112, (DataTransferCommand.PointerOptionFlags)0, new byte[]
		{
			packetSizeBytes,
			(byte)(address >> 16),
			(byte)(address >> 8),
			(byte)address
		})
		{
		}
	}
}
