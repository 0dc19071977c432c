using System;

namespace IrCom.Utilities
{
	/// <summary>
	/// CRC-16/CCITT (polynomial 0x1021, initial value 0xFFFF) over the frame, appended high byte
	/// first.
	/// </summary>
	public class CRCChecksum : IChecksum
	{
		public const int Size = 2;

		public static ushort Crc(byte[] data, int length)
		{
			ushort crc = 0xFFFF;
			for (int i = 0; i < length; i++)
			{
				crc ^= (ushort)(data[i] << 8);
				for (int bit = 0; bit < 8; bit++)
				{
					crc = (crc & 0x8000) != 0 ? (ushort)((crc << 1) ^ 0x1021) : (ushort)(crc << 1);
				}
			}
			return crc;
		}

		public byte[] AppendChecksum(byte[] data)
		{
			byte[] frame = new byte[data.Length + Size];
			Array.Copy(data, frame, data.Length);
			ushort crc = Crc(data, data.Length);
			frame[data.Length] = (byte)(crc >> 8);
			frame[data.Length + 1] = (byte)crc;
			return frame;
		}

		/// <summary>
		/// False for a frame too short to hold any data before its checksum.
		/// </summary>
		public bool ValidateChecksum(byte[] data)
		{
			if (data.Length <= Size)
			{
				return false;
			}
			ushort crc = Crc(data, data.Length - Size);
			return data[data.Length - 2] == (byte)(crc >> 8) && data[data.Length - 1] == (byte)crc;
		}

		public byte[] StripChecksum(byte[] data)
		{
			byte[] stripped = new byte[data.Length - Size];
			Array.Copy(data, stripped, stripped.Length);
			return stripped;
		}
	}
}
