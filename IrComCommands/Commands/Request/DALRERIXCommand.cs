/*
 * Base of the request commands. Each constructor sets the command bytes (one code byte or a raw
 * array), the reply object and an optional nested payload command. It then calls Generate at once,
 * so the outgoing frame exists as soon as the object is built. Generate serializes CommandBytes,
 * then CommandPayload, and appends a checksum. Parse checks and strips the checksum on a reply
 * before handing the body to Response. Changing a property later does not change GeneratedBytes
 * until Generate is called again.
 */
using IrCom.Utilities;

namespace IrCom.Commands.Request
{
	public abstract class DALRERIXCommand : ICommand
	{
		private byte[] commandData;
		private byte[] generated;
		private DALRERIXCommand commandPayload;
		private IResponse commandResponse;
		/// <summary>
		/// Set as a field initializer, so it is already in place when the constructors call
		/// Generate.
		/// </summary>
		private IChecksum checksum = new CRCChecksum();

		public IResponse Response
		{
			get
			{
				return this.commandResponse;
			}
			set
			{
				this.commandResponse = value;
			}
		}

		public byte CommandCode
		{
			get
			{
				return this.commandData[0];
			}
			// Replaces the whole array, so any extra command bytes are dropped; the getter throws
			// on an empty array.
			set
			{
				this.commandData = new byte[] { value };
			}
		}

		[SerializationSequencer.Attributes.SerializationSequence(0, 1u, typeof(byte[]), true, "Length")]
		public byte[] CommandBytes
		{
			get
			{
				return this.commandData;
			}
			set
			{
				this.commandData = value;
			}
		}

		[SerializationSequencer.Attributes.SerializationSequence(1, typeof(DALRERIXCommand))]
		public DALRERIXCommand CommandPayload
		{
			get
			{
				return this.commandPayload;
			}
			set
			{
				this.commandPayload = value;
			}
		}

		protected IChecksum Checksum
		{
			get
			{
				return this.checksum;
			}
			set
			{
				this.checksum = value;
			}
		}

		public byte[] GeneratedBytes
		{
			get
			{
				return this.generated;
			}
		}

		public DALRERIXCommand(byte commandCode, IResponse response)
		{
			this.CommandCode = commandCode;
			this.Response = response;
			this.Generate();
		}

		public DALRERIXCommand(byte[] commandBytes, IResponse response)
		{
			this.CommandBytes = commandBytes;
			this.Response = response;
			this.Generate();
		}

		public DALRERIXCommand(byte commandCode, IResponse response, DALRERIXCommand payload)
		{
			this.CommandCode = commandCode;
			this.Response = response;
			this.CommandPayload = payload;
			this.Generate();
		}

		public virtual byte[] Generate()
		{
			SerializationSequencer.ByteSequencer byteSequencer = new SerializationSequencer.ByteSequencer();
			byte[] bytes = byteSequencer.Serialize(this);
			this.generated = this.Checksum.AppendChecksum(bytes);
			return this.GeneratedBytes;
		}

		public void Parse(byte[] responseBytes)
		{
			// A null reply, or one that fails the checksum, is ignored and leaves Response as it
			// was.
			if (responseBytes != null && this.Checksum.ValidateChecksum(responseBytes))
			{
				byte[] response = this.Checksum.StripChecksum(responseBytes);
				this.Response.Parse(response);
			}
		}
	}
}
