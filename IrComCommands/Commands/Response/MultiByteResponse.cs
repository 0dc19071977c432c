/*
 * Plain reply with a caller-given expected size; base of the decoded replies.
 */
namespace IrCom.Commands.Response
{
	public class MultiByteResponse : DalrerixResponse
	{
		public MultiByteResponse(int expectedResponseSize) : base(expectedResponseSize)
		{
		}
	}
}
