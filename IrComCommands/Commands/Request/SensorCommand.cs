/*
 * Base for sensor requests, which fold a sensor number into the low four bits of the command code.
 */
using IrCom.Commands.Response;

namespace IrCom.Commands.Request
{
	public abstract class SensorCommand : DALRERIXCommand
	{
		protected const byte INSTRUMENT = 15;

		private byte sensorNum;

		public byte SensorNum
		{
			get
			{
				return this.sensorNum;
			}
			set
			{
				this.sensorNum = value;
			}
		}

		public SensorCommand(byte command, IResponse response) : base(command, response)
		{
		}

		/// <summary>
		/// Only the low nibble reaches the code, while SensorNum keeps the full value; for example,
		/// code 32 with sensor 18 gives 32 | 2 = 34.
		/// </summary>
		public SensorCommand(byte command, byte sensorNum, IResponse response) : base((byte)(command | (sensorNum & 15)), response)
		{
			this.SensorNum = sensorNum;
		}
	}
}
