/*
 * Reads data with code 128 ORed with the pointer flags and expects a reply of responseSize bytes
 * (32 by default); PostIncrement gives code 129.
 */
using IrCom.Commands.Response;

namespace IrCom.Commands.Request
{
	public class GetDataCommand : DataTransferCommand
	{
		public GetDataCommand(int responseSize = 32, DataTransferCommand.PointerOptionFlags flags = (DataTransferCommand.PointerOptionFlags)0) : base(128, flags, new MultiByteResponse(responseSize))
		{
		}
	}
}
