/*
 * Base for command replies. Parse records the raw body and its length, then fills the derived
 * class's attributed properties through ByteSequencer. The size and status checks read only what
 * Parse stored.
 */
using System;

namespace IrCom.Commands.Response
{
	public abstract class DalrerixResponse : IResponse
	{
		protected const byte ACK = 181;

		protected const byte NAK = 182;

		protected const byte ERR = 183;

		private int expectedResponseSize;

		private int actualResponseSize;

		private byte[] responseData;

		public byte[] ResponseData
		{
			get
			{
				return this.responseData;
			}
			set
			{
				this.responseData = value;
			}
		}

		public int ActualResponseSize
		{
			get
			{
				return this.actualResponseSize;
			}
			set
			{
				this.actualResponseSize = value;
			}
		}

		protected DalrerixResponse(int expectedResponseSize)
		{
			this.expectedResponseSize = expectedResponseSize;
		}

		public bool ResponseIsCorrupted()
		{
			// NAK only counts when it is the whole reply; the size is checked first, so an empty
			// reply is no NAK.
			return this.ResponseData != null && this.ActualResponseSize == 1 && this.ResponseData[0] == NAK;
		}

		public bool ResponseIsError()
		{
			return this.ResponseData != null && this.ActualResponseSize == 1 && this.ResponseData[0] == ERR;
		}

		public virtual void Parse(byte[] response)
		{
			if (response != null)
			{
				this.ResponseData = response;
				this.ActualResponseSize = response.Length;
				// Deserialization errors are swallowed, so properties the sequencer did not reach
				// keep their earlier values.
				try
				{
					SerializationSequencer.ByteSequencer byteSequencer = new SerializationSequencer.ByteSequencer();
					byteSequencer.DeSerialize(response, this);
					return;
				}
				catch (Exception)
				{
					return;
				}
			}
			// Only a null reply gets here; it zeroes the size but keeps any earlier ResponseData.
			this.ActualResponseSize = 0;
		}

		public byte[] ResponseBytes()
		{
			return this.ResponseData;
		}

		public int ExpectedResponseSize()
		{
			return this.expectedResponseSize;
		}

		public bool ResponseSizeMatch()
		{
			return this.expectedResponseSize == this.ActualResponseSize;
		}
	}
}
