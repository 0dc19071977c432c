/*
 * Carries raw bytes as a nested payload command instead of a code byte.
 */
using IrCom.Commands.Response;

namespace IrCom.Commands.Request
{
	public class PutDataPayload : DALRERIXCommand
	{
		public PutDataPayload(byte[] payload) : base(payload, new SingleByteResponse())
		{
		}
	}
}
