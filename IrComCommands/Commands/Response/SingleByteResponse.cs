namespace IrCom.Commands.Response
{
	/// <summary>
	/// One-byte reply: ACK, NAK or ERR.
	/// </summary>
	public class SingleByteResponse : DalrerixResponse
	{
		public SingleByteResponse() : base(1)
		{
		}
	}
}
