using System;
using System.Collections.Generic;
using IrCom.Commands.Request;
using IrCom.Commands.Response;

namespace IrCom
{
	/// <summary>
	/// Downloads whole logs from the detector; Logs[i] holds the bytes of LogTypes[i].
	/// </summary>
	public class IrLogDownload
	{
		private IrHost host;

		private List<PrepareLogDownloadCommand.LogType> logTypes;

		private List<byte[]> logs = new List<byte[]>();

		public List<PrepareLogDownloadCommand.LogType> LogTypes
		{
			get
			{
				return this.logTypes;
			}
		}

		public List<byte[]> Logs
		{
			get
			{
				return this.logs;
			}
		}

		public IrLogDownload(IrHost host, List<PrepareLogDownloadCommand.LogType> logTypes)
		{
			this.host = host;
			this.logTypes = logTypes;
		}

		/// <summary>
		/// The client is the detector EstablishConnection accepted; the download does not depend
		/// on it. Stops when progress returns true, leaving the logs not yet read out of Logs.
		/// </summary>
		public void DownloadLogs(IdentifyResponse.Ids client, int packetSize, Func<int, bool> progress)
		{
			this.logs = new List<byte[]>();
			// Sets the packet size; the prepare command then points the detector at the log's start.
			this.host.IrHostCommand(new SetTransferParamsCommand((byte)packetSize, 0), IrHost.Retries, IrHost.TimeoutMs);
			for (int i = 0; i < this.logTypes.Count; i++)
			{
				this.host.IrHostCommand(new PrepareLogDownloadCommand(this.logTypes[i]), IrHost.Retries, IrHost.TimeoutMs);
				LogStatusResponse status = (LogStatusResponse)this.host.IrHostCommand(new LogStatusCommand(), IrHost.Retries, IrHost.TimeoutMs);
				byte[] log = new byte[status.LogSizeBytes];
				for (int offset = 0; offset < log.Length; offset += packetSize)
				{
					// The detector ends the last packet at the end of the log.
					int size = Math.Min(packetSize, log.Length - offset);
					byte[] data = this.host.IrHostCommand(new GetDataCommand(size, DataTransferCommand.PointerOptionFlags.PostIncrement), IrHost.Retries, IrHost.TimeoutMs).ResponseBytes();
					Array.Copy(data, 0, log, offset, size);
					if (progress((i * 100 + (offset + size) * 100 / log.Length) / this.logTypes.Count))
					{
						return;
					}
				}
				this.logs.Add(log);
			}
		}
	}
}
