/*
 * Four-byte reply deserialized into LogSizeBytes; ResponseSizeMatch compares the actual size
 * against 4.
 */
namespace IrCom.Commands.Response
{
	public class LogStatusResponse : MultiByteResponse
	{
		private uint logSizeBytes;

		[SerializationSequencer.Attributes.SerializationSequence(0, typeof(uint))]
		public uint LogSizeBytes
		{
			get
			{
				return this.logSizeBytes;
			}
			set
			{
				this.logSizeBytes = value;
			}
		}

		public LogStatusResponse() : base(4)
		{
		}
	}
}
