/*
 * Four-byte reply deserialized into Offset; ResponseSizeMatch compares the actual size against 4.
 */
namespace IrCom.Commands.Response
{
	public class FileTellResponse : MultiByteResponse
	{
		private uint offset;

		[SerializationSequencer.Attributes.SerializationSequence(0, typeof(uint))]
		public uint Offset
		{
			get
			{
				return this.offset;
			}
			set
			{
				this.offset = value;
			}
		}

		public FileTellResponse() : base(4)
		{
		}
	}
}
