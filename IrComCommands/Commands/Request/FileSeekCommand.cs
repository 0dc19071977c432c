/*
 * Seek request with code 197 and a five-byte payload: the origin byte, then the offset least
 * significant byte first. For example, SeekSet with offset 258 sends 00 02 01 00 00.
 */
using IrCom.Commands.Response;

namespace IrCom.Commands.Request
{
	public class FileSeekCommand : DataTransferCommand
	{
		public enum SeekOrigin
		{
			SeekSet,
			SeekCur,
			SeekEnd
		}

		public FileSeekCommand(FileSeekCommand.SeekOrigin origin, int offset) : base(197, new byte[]
		{
			(byte)origin,
			(byte)offset,
			(byte)(offset >> 8),
			(byte)(offset >> 16),
			(byte)(offset >> 24)
		})
		{
		}
	}
}
