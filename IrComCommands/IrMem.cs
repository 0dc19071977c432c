namespace IrCom
{
	/// <summary>
	/// One run of detector memory: built with a length it is read into Bytes, built with data it
	/// is written from Bytes.
	/// </summary>
	public class IrMem
	{
		private uint address;

		private byte[] bytes;

		private bool write;

		public byte[] Bytes
		{
			get
			{
				return this.bytes;
			}
		}

		internal uint Address
		{
			get
			{
				return this.address;
			}
		}

		internal bool Write
		{
			get
			{
				return this.write;
			}
		}

		public IrMem(uint address, int length)
		{
			this.address = address;
			this.bytes = new byte[length];
		}

		public IrMem(uint address, byte[] data)
		{
			this.address = address;
			this.bytes = data;
			this.write = true;
		}
	}
}
