using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Threading;
using IrCom.Commands;
using IrCom.Commands.Request;
using IrCom.Commands.Response;
using IrCom.Utilities;

namespace IrCom
{
	/// <summary>
	/// Talks to the detector through the IR adapter's serial port, named by the IrPort setting of
	/// the program's configuration file.
	/// </summary>
	public class IrHost
	{
		internal const int Retries = 10;

		internal const int TimeoutMs = 100;

		private SerialPort port;

		private IdentifyResponse identity;

		public IdentifyResponse Identity
		{
			get
			{
				return this.identity;
			}
		}

		/// <summary>
		/// Opens the port, puts the detector in IR mode and identifies it. A detector other than
		/// the client's instrument is refused; a client that names none accepts any detector.
		/// </summary>
		public void EstablishConnection(IdentifyResponse.Ids client)
		{
			this.port = new SerialPort(ConfigurationManager.AppSettings["IrPort"] ?? "COM1");
			this.port.Open();
			this.IrHostCommand(new IrModeCommand(), Retries, TimeoutMs);
			this.identity = (IdentifyResponse)this.IrHostCommand(new IdentifyCommand(), Retries, TimeoutMs);
			int instrument = (int)client & 0xFF;
			if (instrument <= (int)IdentifyResponse.Ids.MultiGasClipPump && instrument != this.identity.InstrumentIdUnparsed)
			{
				throw new IrException("Wrong detector: " + IdentifyResponse.IdString(this.identity.Id));
			}
		}

		public void TerminateConnection()
		{
			try
			{
				this.IrHostCommand(new ExitIrModeCommand(), Retries, TimeoutMs);
			}
			finally
			{
				this.port.Close();
			}
		}

		/// <summary>
		/// Sends the command and returns its parsed reply. A lost, short or corrupted reply (bad
		/// CRC or NAK) is sent again up to retries times; an ERR reply fails at once.
		/// </summary>
		public IResponse IrHostCommand(DALRERIXCommand cmd, int retries, int timeoutMs)
		{
			byte[] reply = new byte[cmd.Response.ExpectedResponseSize() + CRCChecksum.Size];
			for (int attempt = 0; attempt <= retries; attempt++)
			{
				this.port.DiscardInBuffer();
				this.port.Write(cmd.GeneratedBytes, 0, cmd.GeneratedBytes.Length);
				this.port.ReadTimeout = timeoutMs;
				int count = 0;
				try
				{
					while (count < reply.Length)
					{
						count += this.port.Read(reply, count, reply.Length - count);
					}
				}
				catch (TimeoutException)
				{
				}
				// Forgets an earlier reply, so that one the CRC check drops leaves no size match.
				cmd.Response.Parse(null);
				byte[] received = new byte[count];
				Array.Copy(reply, received, count);
				cmd.Parse(received);
				if (cmd.Response.ResponseIsError())
				{
					throw new IrException("Detector refused command " + cmd.CommandCode);
				}
				if (!cmd.Response.ResponseIsCorrupted() && cmd.Response.ResponseSizeMatch())
				{
					return cmd.Response;
				}
			}
			throw new IrException("No valid reply to command " + cmd.CommandCode);
		}

		/// <summary>
		/// Sends a Motorola S-record firmware file: prepares the upgrade, waits prepareWaitMs for
		/// the detector to get ready, writes the image to its addresses, then starts the upgrade.
		/// Returns false when progress stopped it.
		/// </summary>
		public bool UpgradeClientFirmware(string path, Func<int, bool> progress, int prepareWaitMs, int packetSize)
		{
			List<IrMem> image = new List<IrMem>();
			uint end = 0;
			foreach (string line in File.ReadAllLines(path))
			{
				if (line.Trim().Length == 0)
				{
					continue;
				}
				byte[] record;
				try
				{
					record = new byte[(line.Length - 2) / 2];
					for (int i = 0; i < record.Length; i++)
					{
						record[i] = byte.Parse(line.Substring(2 + 2 * i, 2), NumberStyles.HexNumber);
					}
				}
				catch (FormatException)
				{
					throw new IrException("Bad firmware file: " + line);
				}
				byte sum = 0;
				foreach (byte b in record)
				{
					sum += b;
				}
				if (line[0] != 'S' || record.Length < 3 || record[0] != record.Length - 1 || sum != 0xFF)
				{
					throw new IrException("Bad firmware file: " + line);
				}
				// S1, S2 and S3 carry data after a two-, three- or four-byte address.
				int dataStart = line[1] - '0' + 2;
				if (dataStart < 3 || dataStart > 5)
				{
					continue;
				}
				uint address = 0;
				for (int i = 1; i < dataStart; i++)
				{
					address = (address << 8) | record[i];
				}
				byte[] data = new byte[record.Length - dataStart - 1];
				Array.Copy(record, dataStart, data, 0, data.Length);
				// A record that continues the one before joins its run.
				if (image.Count > 0 && address == end)
				{
					IrMem last = image[image.Count - 1];
					byte[] joined = new byte[last.Bytes.Length + data.Length];
					last.Bytes.CopyTo(joined, 0);
					data.CopyTo(joined, last.Bytes.Length);
					image[image.Count - 1] = new IrMem(last.Address, joined);
				}
				else
				{
					image.Add(new IrMem(address, data));
				}
				end = address + (uint)data.Length;
			}
			this.IrHostCommand(new PrepareUpgradeCommand(), Retries, TimeoutMs);
			Thread.Sleep(prepareWaitMs);
			bool stopped = false;
			new IrTransfer(this, image).Transfer(this.identity.Id, packetSize, percent => stopped = progress(percent));
			if (stopped)
			{
				return false;
			}
			this.IrHostCommand(new UpgradeFirmwareCommand(), Retries, TimeoutMs);
			return true;
		}
	}
}
