/*
 * Opens a file with code 193 plus the open type: ReadOnly sends 193, Create 194, Next 195.
 */
using IrCom.Commands.Response;

namespace IrCom.Commands.Request
{
	public class FileOpenCommand : DALRERIXCommand
	{
		public enum OpenType
		{
			ReadOnly,
			Create,
			Next
		}

		public FileOpenCommand(FileOpenCommand.OpenType type) : base((byte)(193 + (byte)type), new SingleByteResponse())
		{
		}
	}
}
