/*
 * Checks that a pump configuration survives each way it is stored: the config file from
 * ConfigFile.Save and ConfigFile.Parse, the 0x500-byte device image from Generate and Parse, and
 * the unit and gas blocks alone. Changed builds a pump with values off their defaults.
 * AssertChangedValues compares a parsed pump with a fresh Changed one, first by regenerated image
 * and then field by field. Temporary files are deleted in finally blocks.
 */
using System;
using System.IO;
using System.Linq;
using GarleTia;
using Xunit;

namespace TalriRex.Tests
{
	public class ConfigTests
	{
		static RenrilioPump Changed()
		{
			var pump = new RenrilioPump();
			pump.Unit.UserMsg = "TOP LINE" + Environment.NewLine + "bottom";
			pump.Unit.Language = Unit.Languages.Italian;
			pump.Unit.UnitOptions |= Unit.UnitOptionsFlags.Quiet | Unit.UnitOptionsFlags.Safe;
			pump.Unit.SerialAscii = "SN12345678";
			pump.Unit.KillDate = new DateTime(2030, 5, 6, 7, 8, 9, DateTimeKind.Utc);
			pump.Unit.BatCapacity[39] = 99;
			pump.Unit.PumpDutyOffset[0] = -5;
			pump.Unit.PumpDutyCal = 77;
			pump.Gas[2].Options |= Gas.OptionsFlags.Disabled | Gas.OptionsFlags.Predicition;
			// -300000 lies outside 16-bit range, so the span values must keep their full width and
			// sign through the image.
			pump.Gas[1].TempCompSpan = new[] { -1, 2, -300000 };
			pump.Gas[3].SensorMin = -15;
			pump.Gas[0].LastCalSec = 0xDEADBEEF;
			return pump;
		}

		static void AssertChangedValues(RenrilioPump pump)
		{
			Assert.Equal(Changed().Generate(), pump.Generate());
			Assert.Equal("TOP LINE" + Environment.NewLine + "bottom", pump.Unit.UserMsg);
			Assert.Equal("bottom", pump.Unit.UserMsgBot.TrimEnd('\0'));
			// The kind is left out here; DateTime equality compares ticks only, so the UTC value
			// set in Changed still matches.
			Assert.Equal(new DateTime(2030, 5, 6, 7, 8, 9), pump.Unit.KillDate);
			Assert.Equal(Unit.UnitOptionsFlags.Quiet | Unit.UnitOptionsFlags.Safe, pump.Unit.UnitOptions);
			Assert.Equal(new[] { -1, 2, -300000 }, pump.Gas[1].TempCompSpan);
			Assert.Equal(-15, pump.Gas[3].SensorMin);
			Assert.Equal(Gas.OptionsFlags.Disabled | Gas.OptionsFlags.Predicition, pump.Gas[2].Options);
		}

		[Fact]
		public void CfgFileSavedIsParsedBack()
		{
			var file = Path.GetTempFileName();
			try
			{
				// Saved over a longer file, which is still open elsewhere when it is read back.
				File.WriteAllBytes(file, new byte[2000]);
				Assert.True(ConfigFile.Save(Changed(), file));
				// The 8-byte header plus five 256-byte blocks gives 1288, so the save has cut the
				// 2000-byte file down rather than writing over its start.
				Assert.Equal(8 + 5 * 256, new FileInfo(file).Length);
				using (new FileStream(file, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite))
					AssertChangedValues(ConfigFile.Parse(file));
			}
			finally
			{
				File.Delete(file);
			}
		}

		[Theory]
		[InlineData(0, 2, 0)]    // header version
		[InlineData(1, 8, 0)]    // product
		[InlineData(2, 9, 0)]    // length field
		[InlineData(-1, 0, -1)]  // file one byte short
		[InlineData(-1, 0, 1)]   // file one byte long
		public void CfgFileOfWrongVersionProductOrSizeIsRefused(int at, byte value, int resize)
		{
			var file = Path.GetTempFileName();
			try
			{
				Assert.True(ConfigFile.Save(new RenrilioPump(), file));
				var bytes = File.ReadAllBytes(file);
				if (at >= 0)
				{
					bytes[at] = value;
				}
				// A resize of 0 keeps the length, so the first three cases test the changed byte
				// alone.
				Array.Resize(ref bytes, bytes.Length + resize);
				File.WriteAllBytes(file, bytes);
				Assert.Null(ConfigFile.Parse(file));
			}
			finally
			{
				File.Delete(file);
			}
		}

		[Fact]
		public void DeviceImageRoundTrips()
		{
			var image = Changed().Generate();
			Assert.Equal(0x500, image.Length);
			var pump = new RenrilioPump();
			Assert.True(pump.Parse(image));
			AssertChangedValues(pump);
			// 0x4FF is one byte short of the image.
			Assert.False(pump.Parse(image.Take(0x4FF).ToArray()));
		}

		[Fact]
		public void UserPartSerialAndPumpCalibrationLieWhereWriteConfigIrCutsThem()
		{
			var unit = Changed().Unit;
			var full = unit.Generate(0);
			Assert.Equal(new[] { 256, 256 }, new[] { full.Length, new Gas(Gas.GasTypes.CO).Generate(0).Length });
			Assert.Equal(full.Take((int)unit.UserLen), unit.Generate(unit.UserLen));
			Assert.Equal("SN12345678", System.Text.Encoding.ASCII.GetString(full, (int)unit.UserLen, 10));
			// The pump calibration is byte 71 after the ten serial characters, and the last byte
			// of the factory part.
			Assert.Equal(77, full[unit.UserLen + 10 + 71]);
			Assert.Equal(unit.UserLen + 10 + 72, unit.FactoryLen);
		}

		[Fact]
		public void ShortBufferKeepsDefaultsPastItsEnd()
		{
			var unit = new Unit { SerialAscii = "OLD0000001", KillDateSecs = 5 };
			var changed = Changed().Unit;
			// Only the user part is passed, so the serial and kill date, which follow it, keep the
			// values set above.
			Assert.True(unit.Parse(changed.Generate(changed.UserLen), 0, 0));
			Assert.Equal(changed.UserMsg, unit.UserMsg);
			Assert.Equal(changed.UnitOptions, unit.UnitOptions);
			Assert.Equal("OLD0000001", unit.SerialAscii);
			Assert.Equal(5u, unit.KillDateSecs);

			var gas = new Gas(Gas.GasTypes.O2);
			var raw = new byte[8];
			raw[4] = 0x34;    // CalIntervalDays, after Options and the TWA/STEL intervals
			raw[5] = 0x12;
			Assert.True(gas.Parse(new byte[4].Concat(raw).ToArray(), 4, 6));
			Assert.Equal(0x1234, gas.CalIntervalDays);
			// SpanGas keeps the default of an O2 gas because the parse stops short of it.
			Assert.Equal(new Gas(Gas.GasTypes.O2).SpanGas, gas.SpanGas);
		}
	}
}
