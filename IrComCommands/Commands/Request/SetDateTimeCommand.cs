/*
 * Sets the clock with code 113 and four payload bytes holding seconds since the Unix epoch, least
 * significant byte first.
 */
using IrCom.Commands.Response;
using System;

namespace IrCom.Commands.Request
{
	public class SetDateTimeCommand : DataTransferCommand
	{
		public SetDateTimeCommand(uint seconds) : base(113, (DataTransferCommand.PointerOptionFlags)0, new byte[]
		{
			(byte)seconds,
			(byte)(seconds >> 8),
			(byte)(seconds >> 16),
			(byte)(seconds >> 24)
		})
		{
		}

		/// <summary>
		/// The difference is taken as it stands, ignoring the DateTime's Kind; for example, one
		/// hour past the epoch sends 3600, as bytes 10 0E 00 00.
		/// </summary>
		public SetDateTimeCommand(DateTime dt) : this((uint)Convert.ToInt64((dt - new DateTime(1970, 1, 1, 0, 0, 0, 0)).TotalSeconds))
		{
		}
	}
}
