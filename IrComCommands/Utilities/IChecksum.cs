namespace IrCom.Utilities
{
	/// <summary>
	/// Appends, checks and removes the checksum that ends every IR frame.
	/// </summary>
	public interface IChecksum
	{
		byte[] AppendChecksum(byte[] data);

		bool ValidateChecksum(byte[] data);

		byte[] StripChecksum(byte[] data);
	}
}
