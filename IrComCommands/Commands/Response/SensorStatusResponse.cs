namespace IrCom.Commands.Response
{
	/// <summary>
	/// One status byte for the queried sensor; bit 0 set means the sensor is digital.
	/// </summary>
	public class SensorStatusResponse : DalrerixResponse
	{
		private byte status;

		[SerializationSequencer.Attributes.SerializationSequence(0, typeof(byte))]
		public byte Status
		{
			get
			{
				return this.status;
			}
			set
			{
				this.status = value;
			}
		}

		public bool IsDigital
		{
			get
			{
				return (this.status & 1) != 0;
			}
		}

		public SensorStatusResponse() : base(1)
		{
		}
	}
}
