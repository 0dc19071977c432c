/*
 * Asks for a log by ORing the log type into 96; for example, CalLog (5) gives code 101. It expects
 * a single-byte reply.
 */
using IrCom.Commands.Response;

namespace IrCom.Commands.Request
{
	public class PrepareLogDownloadCommand : DALRERIXCommand
	{
		public enum LogType
		{
			EventLog,
			FullLog,
			LastLog,
			FixedSizeLog,
			BumpLog,
			CalLog
		}

		public PrepareLogDownloadCommand(PrepareLogDownloadCommand.LogType type) : base((byte)(96 | (int)type), new SingleByteResponse())
		{
		}
	}
}
