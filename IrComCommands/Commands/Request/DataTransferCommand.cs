/*
 * Base for transfer requests. Pointer flags are ORed into the command code. A byte-array payload
 * is wrapped in a PutDataPayload, serialized after the code, and a single-byte reply is expected.
 */
using IrCom.Commands.Response;

namespace IrCom.Commands.Request
{
	public abstract class DataTransferCommand : DALRERIXCommand
	{
		public enum PointerOptionFlags
		{
			PostIncrement = 1,
			/// <summary>
			/// Implicitly 2, so ORing it in sets bit 1; for example, 144 becomes 146.
			/// </summary>
			PreDecrement
		}

		public DataTransferCommand(byte command, IResponse response) : base(command, response)
		{
		}

		public DataTransferCommand(byte command, DataTransferCommand.PointerOptionFlags ptrFlags, IResponse response) : base((byte)(command | (byte)ptrFlags), response)
		{
		}

		public DataTransferCommand(byte command, DALRERIXCommand payload) : base(command, new SingleByteResponse(), payload)
		{
		}

		public DataTransferCommand(byte command, byte[] payload) : base(command, new SingleByteResponse(), new PutDataPayload(payload))
		{
		}

		public DataTransferCommand(byte command, DataTransferCommand.PointerOptionFlags ptrFlags, byte[] payload) : base((byte)(command | (byte)ptrFlags), new SingleByteResponse(), new PutDataPayload(payload))
		{
		}
	}
}
