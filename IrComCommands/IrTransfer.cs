using System;
using System.Collections.Generic;
using IrCom.Commands.Request;
using IrCom.Commands.Response;

namespace IrCom
{
	/// <summary>
	/// Reads or writes a list of memory runs, packet by packet, with the detector's pointer
	/// moving on after each packet.
	/// </summary>
	public class IrTransfer
	{
		private IrHost host;

		private List<IrMem> transfers;

		public List<IrMem> Transfers
		{
			get
			{
				return this.transfers;
			}
		}

		public IrTransfer(IrHost host, List<IrMem> mems)
		{
			this.host = host;
			this.transfers = mems;
		}

		/// <summary>
		/// The client is the detector EstablishConnection accepted; the transfer does not depend
		/// on it. Stops, leaving the rest untouched, when progress returns true.
		/// </summary>
		public void Transfer(IdentifyResponse.Ids client, int packetSize, Func<int, bool> progress)
		{
			int total = 0;
			int done = 0;
			foreach (IrMem mem in this.transfers)
			{
				total += mem.Bytes.Length;
			}
			foreach (IrMem mem in this.transfers)
			{
				int size = 0;
				for (int offset = 0; offset < mem.Bytes.Length; offset += size)
				{
					// The packet size is set at the start and again for a shorter last packet.
					if (size != Math.Min(packetSize, mem.Bytes.Length - offset))
					{
						size = Math.Min(packetSize, mem.Bytes.Length - offset);
						this.host.IrHostCommand(new SetTransferParamsCommand((byte)size, mem.Address + (uint)offset), IrHost.Retries, IrHost.TimeoutMs);
					}
					if (mem.Write)
					{
						byte[] packet = new byte[size];
						Array.Copy(mem.Bytes, offset, packet, 0, size);
						this.host.IrHostCommand(new PutDataCommand(DataTransferCommand.PointerOptionFlags.PostIncrement, packet), IrHost.Retries, IrHost.TimeoutMs);
					}
					else
					{
						byte[] data = this.host.IrHostCommand(new GetDataCommand(size, DataTransferCommand.PointerOptionFlags.PostIncrement), IrHost.Retries, IrHost.TimeoutMs).ResponseBytes();
						Array.Copy(data, 0, mem.Bytes, offset, size);
					}
					done += size;
					if (progress(done * 100 / total))
					{
						return;
					}
				}
			}
		}
	}
}
