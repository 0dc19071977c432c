/*
 * Decodes the 18-byte identity reply. Its fields come in this order: instrument id, hardware
 * revision, firmware byte, sensor bitmask, a 32-bit time-or-version field and a 10-byte serial
 * string (1+1+1+1+4+10 = 18). Deserialization fills the raw properties, and the remaining
 * properties derive readable values from them. The firmware values depend on whether the firmware
 * byte is zero and on the instrument id. IdString and IdStringShort give display names for the
 * eight instrument ids and an empty string for anything else.
 */
using System;

namespace IrCom.Commands.Response
{
	public class IdentifyResponse : MultiByteResponse
	{
		public enum Ids
		{
			SingleGasClip,
			TestStationSingleGasClip,
			ProtegeZm,
			TestStationProtegeZm,
			RenrirenClip,
			TestStationRenrirenClip,
			MultiGasClip,
			MultiGasClipPump,
			// Not an instrument id: any detector. UNKNOWN is IrWorkerArg's default, Null the
			// detector-control window's.
			Null = 0xFE,
			UNKNOWN = 0xFF,
			// The pump detector, ORed with the software it may run; the identity reply does not
			// tell boot from application software, so the host checks only the low byte.
			RENRILIO = MultiGasClipPump,
			BootSoftware = 0x100,
			ApplicationSoftware = 0x200
		}

		public enum SensorFlags
		{
			H2S = 1,
			/// <summary>
			/// Implicitly 2; every value is a single bit, so several sensors combine in one byte.
			/// </summary>
			CO,
			O2 = 4,
			LEL = 8,
			BAT = 16,
			TEMP = 32
		}

		private byte instrumentId;

		private byte hardwareRevision;

		private byte firmwareRevisionRaw;

		private byte sensorsPresent;

		private int dateTimeRaw;

		private string serialNumber = string.Empty;

		[SerializationSequencer.Attributes.SerializationSequence(0, typeof(byte))]
		public byte InstrumentIdUnparsed
		{
			get
			{
				return this.instrumentId;
			}
			set
			{
				this.instrumentId = value;
			}
		}

		[SerializationSequencer.Attributes.SerializationSequence(1, typeof(byte))]
		public byte HardwareRevision
		{
			get
			{
				return this.hardwareRevision;
			}
			set
			{
				this.hardwareRevision = value;
			}
		}

		[SerializationSequencer.Attributes.SerializationSequence(2, typeof(byte))]
		public byte FirmwareRevisionUnParsed
		{
			get
			{
				return this.firmwareRevisionRaw;
			}
			set
			{
				this.firmwareRevisionRaw = value;
			}
		}

		[SerializationSequencer.Attributes.SerializationSequence(3, typeof(byte))]
		public byte SensorsPresentUnParsed
		{
			get
			{
				return this.sensorsPresent;
			}
			set
			{
				this.sensorsPresent = value;
			}
		}

		[SerializationSequencer.Attributes.SerializationSequence(4, typeof(int))]
		public int DateTimeUnParsed
		{
			get
			{
				return this.dateTimeRaw;
			}
			set
			{
				this.dateTimeRaw = value;
			}
		}

		[SerializationSequencer.Attributes.SerializationSequence(5, 10u, typeof(string))]
		public string SerialNumber
		{
			get
			{
				return this.serialNumber;
			}
			set
			{
				this.serialNumber = value;
			}
		}

		public IdentifyResponse.Ids Id
		{
			get
			{
				// Cast from a byte, so it never carries the 0x100 or 0x200 software bits and stays
				// within 0 to 255.
				return (IdentifyResponse.Ids)this.InstrumentIdUnparsed;
			}
		}

		public DateTime DateTime
		{
			get
			{
				// The raw field counts seconds from the Unix epoch; a negative value gives a time
				// before it.
				DateTime dateTime = new DateTime(1970, 1, 1, 0, 0, 0, 0);
				return dateTime.AddSeconds(this.DateTimeUnParsed);
			}
		}

		public float FirmwareRevision
		{
			get
			{
				float result;
				// A zero firmware byte means the version is packed into the low three bytes of the
				// time field; for example, 0x00030201 yields 197121.
				if (this.firmwareRevisionRaw == 0)
				{
					result = this.dateTimeRaw & 0xFFFFFF;
				}
				else
				{
					if (this.Id == IdentifyResponse.Ids.TestStationSingleGasClip || this.Id == IdentifyResponse.Ids.TestStationProtegeZm || this.Id == IdentifyResponse.Ids.TestStationRenrirenClip)
					{
						// Test-station ids use the sensor byte as the whole part: firmware byte 25
						// with sensor byte 1 gives 1.25.
						result = this.FirmwareRevisionUnParsed / 100f + this.SensorsPresentUnParsed;
					}
					else
					{
						// Other ids store tenths, so 23 gives 2.3.
						result = this.FirmwareRevisionUnParsed / 10f;
					}
				}
				return result;
			}
		}

		public string FirmwareRevisionStr
		{
			get
			{
				string result;
				if (this.firmwareRevisionRaw == 0)
				{
					// Bytes are read from low to high, so 0x00030201 gives "1.2.3".
					result = string.Format("{0}.{1}.{2}", this.dateTimeRaw & 0xFF, (this.dateTimeRaw & 0xFF00) >> 8, (this.dateTimeRaw & 0xFF0000) >> 16);
				}
				else
				{
					if (this.Id == IdentifyResponse.Ids.TestStationSingleGasClip || this.Id == IdentifyResponse.Ids.TestStationProtegeZm || this.Id == IdentifyResponse.Ids.TestStationRenrirenClip)
					{
						// A sensor byte of 100 turns 100.05 into "s.05"; the text uses the current
						// culture's decimal separator.
						result = this.FirmwareRevision.ToString().Replace("100", "s");
					}
					else
					{
						result = (this.FirmwareRevisionUnParsed / 10f).ToString();
					}
				}
				return result;
			}
		}

		public IdentifyResponse.SensorFlags SensorsPresent
		{
			get
			{
				return (IdentifyResponse.SensorFlags)this.SensorsPresentUnParsed;
			}
		}

		public IdentifyResponse() : base(18)
		{
		}

		public static string IdString(IdentifyResponse.Ids id)
		{
			switch (id)
			{
			case IdentifyResponse.Ids.SingleGasClip:
				return "Single Gas";
			case IdentifyResponse.Ids.TestStationSingleGasClip:
				return "Test Station Single Gas";
			case IdentifyResponse.Ids.ProtegeZm:
				return "Protege ZM";
			case IdentifyResponse.Ids.TestStationProtegeZm:
				return "Test Station Protege ZM";
			case IdentifyResponse.Ids.RenrirenClip:
				return "Renriren";
			case IdentifyResponse.Ids.TestStationRenrirenClip:
				return "Test Station Renriren";
			case IdentifyResponse.Ids.MultiGasClip:
				return "Multi Gas";
			case IdentifyResponse.Ids.MultiGasClipPump:
				return "Multi Gas Pump";
			}
			// Any other value, including Null, UNKNOWN and ids with software bits, yields an empty
			// string.
			return string.Empty;
		}

		public static string IdStringShort(IdentifyResponse.Ids id)
		{
			switch (id)
			{
			case IdentifyResponse.Ids.SingleGasClip:
				return "SG";
			case IdentifyResponse.Ids.TestStationSingleGasClip:
				return "SG TS";
			case IdentifyResponse.Ids.ProtegeZm:
				return "PZM";
			case IdentifyResponse.Ids.TestStationProtegeZm:
				return "PZM TS";
			case IdentifyResponse.Ids.RenrirenClip:
				return "CRW";
			case IdentifyResponse.Ids.TestStationRenrirenClip:
				return "CRW TS";
			case IdentifyResponse.Ids.MultiGasClip:
				return "MG";
			case IdentifyResponse.Ids.MultiGasClipPump:
				return "MG/P";
			}
			// Same cases as IdString; unlisted ids give an empty string.
			return string.Empty;
		}
	}
}
