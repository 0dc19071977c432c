/*
 * Checks how IR request commands are framed and how their replies are parsed, with no device
 * attached. Framed appends the checksum to a payload, so each expected frame is built the way a
 * command must build its GeneratedBytes: code byte, operand bytes, then two checksum bytes. Reply
 * tests pass framed bytes to a command's Parse and read the typed Response it leaves behind.
 */
using System.Linq;
using System.Text;
using IrCom.Commands.Request;
using IrCom.Commands.Response;
using IrCom.Utilities;
using Xunit;

namespace TalriRex.Tests
{
	public class IrCommandsTests
	{
		/// <summary>
		/// Builds the expected frame from the same checksum code, so the tests compare whole frames
		/// rather than raw checksum values.
		/// </summary>
		static byte[] Framed(params byte[] data)
		{
			return new CRCChecksum().AppendChecksum(data);
		}

		[Fact]
		public void ChecksumIsCrc16CcittAndRejectsDamage()
		{
			var crc = new CRCChecksum();
			var frame = crc.AppendChecksum(Encoding.ASCII.GetBytes("123456789"));
			// 0x29B1 is the known CRC-16/CCITT check value for the ASCII digits 1 to 9, and it is
			// appended high byte first.
			Assert.Equal(new byte[] { 0x29, 0xB1 }, frame.Skip(9).ToArray());
			Assert.True(crc.ValidateChecksum(frame));
			frame[3] ^= 1;
			Assert.False(crc.ValidateChecksum(frame));
			// A frame that holds only a checksum and no data must also fail.
			Assert.False(crc.ValidateChecksum(new byte[] { 0x29, 0xB1 }));
			Assert.Equal(Encoding.ASCII.GetBytes("123456789"), crc.StripChecksum(crc.AppendChecksum(Encoding.ASCII.GetBytes("123456789"))));
		}

		[Fact]
		public void PayloadFollowsCodeInsideTheChecksum()
		{
			// The address 0x40110 goes out as three bytes, most significant first (04 01 10),
			// after the packet size 128. The date and time value below goes out least significant
			// byte first.
			Assert.Equal(Framed(112, 128, 0x04, 0x01, 0x10), new SetTransferParamsCommand(128, 0x40110).GeneratedBytes);
			Assert.Equal(Framed(145, 1, 2, 3), new PutDataCommand(DataTransferCommand.PointerOptionFlags.PostIncrement, new byte[] { 1, 2, 3 }).GeneratedBytes);
			Assert.Equal(Framed(113, 0x78, 0x56, 0x34, 0x12), new SetDateTimeCommand(0x12345678u).GeneratedBytes);
		}

		[Fact]
		public void CodesCarryTheirOperands()
		{
			Assert.Equal(Framed(48), new BeeperOnCommand().GeneratedBytes);
			// These operands add no bytes of their own, so each frame is one code byte plus the
			// checksum.
			Assert.Equal(Framed(130), new GetDataCommand(32, DataTransferCommand.PointerOptionFlags.PreDecrement).GeneratedBytes);
			Assert.Equal(Framed(83), new SensorSelectCommand(3).GeneratedBytes);
			Assert.Equal(Framed(35), new SensorStatusCommand(19).GeneratedBytes);
			Assert.Equal(Framed(101), new PrepareLogDownloadCommand(PrepareLogDownloadCommand.LogType.CalLog).GeneratedBytes);
			Assert.Equal(Framed(194), new FileOpenCommand(FileOpenCommand.OpenType.Create).GeneratedBytes);
		}

		[Fact]
		public void IdentifyReplyIsParsedAndACorruptedOneIgnored()
		{
			var reply = new byte[] { 7, 2, 42, 15, 0x10, 0, 0, 0 }.Concat(Encoding.ASCII.GetBytes("SN12345678")).ToArray();
			var cmd = new IdentifyCommand();
			cmd.Parse(Framed(reply));
			var id = (IdentifyResponse)cmd.Response;
			Assert.Equal(IdentifyResponse.Ids.MultiGasClipPump, id.Id);
			Assert.Equal("4.2", id.FirmwareRevisionStr);
			// Reply bytes 4 to 7 (10 00 00 00) are read least significant first, giving 16 seconds
			// after the 1970 epoch.
			Assert.Equal(new System.DateTime(1970, 1, 1, 0, 0, 16), id.DateTime);
			Assert.Equal("SN12345678", id.SerialNumber);
			Assert.True(id.ResponseSizeMatch());

			var damaged = Framed(reply);
			// Index 17 is the last serial character (8 header bytes plus 9), so the checksum no
			// longer matches. The response then keeps an empty serial and no bytes.
			damaged[17] ^= 0xFF;
			var other = new IdentifyCommand();
			other.Parse(damaged);
			Assert.Equal(string.Empty, ((IdentifyResponse)other.Response).SerialNumber);
			Assert.Null(other.Response.ResponseBytes());
		}

		[Fact]
		public void SingleByteRepliesTellNakErrAndStatus()
		{
			var nak = new BeeperOnCommand();
			nak.Parse(Framed(182));
			Assert.True(nak.Response.ResponseIsCorrupted());
			var err = new BeeperOnCommand();
			err.Parse(Framed(183));
			Assert.True(err.Response.ResponseIsError());
			Assert.False(err.Response.ResponseIsCorrupted());
			// An empty reply is neither NAK nor ERR, and no size match.
			var empty = new BeeperOnCommand();
			empty.Response.Parse(new byte[0]);
			Assert.False(empty.Response.ResponseIsCorrupted());
			Assert.False(empty.Response.ResponseIsError());
			Assert.False(empty.Response.ResponseSizeMatch());
			var status = new SensorStatusCommand(3);
			status.Parse(Framed(1));
			Assert.True(((SensorStatusResponse)status.Response).IsDigital);
			// Parsing again replaces the command's response, so one command covers both the 1 and
			// the 0 case.
			status.Parse(Framed(0));
			Assert.False(((SensorStatusResponse)status.Response).IsDigital);
			var log = new LogStatusCommand();
			log.Parse(Framed(182));
			Assert.False(log.Response.ResponseSizeMatch());
		}
	}
}
