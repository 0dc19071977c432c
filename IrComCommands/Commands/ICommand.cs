namespace IrCom.Commands
{
	/// <summary>
	/// A request sent to the detector.
	/// </summary>
	public interface ICommand
	{
		byte[] GeneratedBytes { get; }
	}
}
