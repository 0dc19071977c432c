namespace IrCom.Commands
{
	/// <summary>
	/// A command's reply, as the IR host checks and parses it.
	/// </summary>
	public interface IResponse
	{
		void Parse(byte[] response);

		byte[] ResponseBytes();

		int ExpectedResponseSize();

		bool ResponseSizeMatch();

		bool ResponseIsCorrupted();

		bool ResponseIsError();
	}
}
