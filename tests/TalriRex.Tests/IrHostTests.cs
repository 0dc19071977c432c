/*
 * Runs the real IR host code against a detector served by a Python process. DetectorFixture starts
 * that process once for the test class and waits for its ready line. It also splits
 * tests/data/sample.bin into blocks keyed by their letter, so tests can compare what the host
 * reads with the bytes the process was given. Each test works inside Session, which always
 * terminates the connection. Any test that changes the process's behaviour through Control puts it
 * back in a finally block, because later tests talk to the same process.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using IrCom;
using IrCom.Commands.Request;
using IrCom.Commands.Response;
using Xunit;

namespace TalriRex.Tests
{
	/// <summary>
	/// Runs the detector stand-in (stubs/detector) on the link App.config names as IrPort. The
	/// test process needs LD_PRELOAD set to stubs/detector/bin/ptyioctl.so to open it.
	/// </summary>
	public class DetectorFixture : IDisposable
	{
		public readonly string Root;
		/// <summary>
		/// Holds the payload of each block in sample.bin, keyed by the letter in its header. The
		/// header is left out, and so are the four zero bytes before the next header.
		/// </summary>
		public readonly Dictionary<char, byte[]> Blocks = new Dictionary<char, byte[]>();
		private readonly Process process;

		public DetectorFixture()
		{
			this.Root = AppDomain.CurrentDomain.BaseDirectory;
			// Walks up from the test output folder to the folder that holds Directory.Build.props.
			// The relative paths below are resolved from there.
			while (!File.Exists(Path.Combine(this.Root, "Directory.Build.props")))
				this.Root = Path.GetDirectoryName(this.Root.TrimEnd('/'));
			string sample = Path.Combine(this.Root, "tests/data/sample.bin");
			byte[] data = File.ReadAllBytes(sample);
			// Blocks open with 00 00 00 00 FF 93 93 FF "[c] " and run to the next block.
			var starts = Enumerable.Range(4, data.Length - 8).Where(i => data[i] == 0xFF && data[i + 1] == 0x93 && data[i + 2] == 0x93 && data[i + 3] == 0xFF).ToList();
			for (int b = 0; b < starts.Count; b++)
			{
				// A block ends four bytes before the next header, or at the end of the file. Its
				// letter sits at header offset 5, after '['. For a header at 0x10 followed by one
				// at 0x518, the payload is bytes 0x18 to 0x513, which is 0x4FC bytes.
				int end = b + 1 < starts.Count ? starts[b + 1] - 4 : data.Length;
				this.Blocks[(char)data[starts[b] + 5]] = data.Skip(starts[b] + 8).Take(end - starts[b] - 8).ToArray();
			}
			var info = new ProcessStartInfo("python3", "stubs/detector/detector.py --control --link /tmp/talrirex-ir-test --log " + sample)
			{
				WorkingDirectory = this.Root, UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true
			};
			this.process = Process.Start(info);
			// Blocks until the process prints its first line; any line other than ready fails the
			// class before a test runs.
			Assert.Equal("ready", this.process.StandardOutput.ReadLine());
		}

		/// <summary>Sends a stand-in control line ("id 3", "corrupt", "mute 1", "image") and returns its answer.</summary>
		public string Control(string line)
		{
			this.process.StandardInput.WriteLine(line);
			this.process.StandardInput.Flush();
			// Exactly one answer line is read for each control line, which keeps the two streams
			// in step.
			return this.process.StandardOutput.ReadLine();
		}

		public void Dispose()
		{
			// Closes standard input first, then waits up to three seconds before killing the
			// process.
			this.process.StandardInput.Close();
			if (!this.process.WaitForExit(3000))
				this.process.Kill();
		}
	}

	public class IrHostTests : IClassFixture<DetectorFixture>
	{
		const IdentifyResponse.Ids Mask = IdentifyResponse.Ids.RENRILIO | IdentifyResponse.Ids.BootSoftware | IdentifyResponse.Ids.ApplicationSoftware;
		/// <summary>
		/// These are five regions 0x108 apart. ReadConfig reads 0x100 bytes from each, 0x500 in
		/// all, which is the size of block X.
		/// </summary>
		static readonly uint[] Addresses = { 0x40008, 0x40110, 0x40218, 0x40320, 0x40428 };
		readonly DetectorFixture detector;
		readonly IrHost host = new IrHost();

		public IrHostTests(DetectorFixture detector)
		{
			this.detector = detector;
		}

		// Runs the work between EstablishConnection and TerminateConnection, as IrWorker does.
		void Session(Action work, IdentifyResponse.Ids client = Mask)
		{
			try
			{
				this.host.EstablishConnection(client);
				work();
			}
			finally
			{
				// An IrException raised while terminating is swallowed so it cannot replace the
				// outcome of the work.
				try { this.host.TerminateConnection(); } catch (IrException) { }
			}
		}

		byte[] ReadConfig(Func<int, bool> progress = null)
		{
			var transfer = new IrTransfer(this.host, Addresses.Select(a => new IrMem(a, 0x100)).ToList());
			transfer.Transfer(Mask, 128, progress ?? (p => false));
			// Joins the regions in address order, so region n starts at offset n * 0x100 of the
			// result.
			return transfer.Transfers.SelectMany(m => m.Bytes).ToArray();
		}

		[Fact]
		public void ConnectsAndIdentifiesTheDetector()
		{
			Session(() => { });
			Assert.Equal(IdentifyResponse.Ids.MultiGasClipPump, this.host.Identity.Id);
			// The serial follows the unit block's user part (GarleTia.Unit.UserLen 52).
			Assert.Equal(System.Text.Encoding.ASCII.GetString(this.detector.Blocks['X'], 52, 10), this.host.Identity.SerialNumber);
			Assert.Equal("4.2", this.host.Identity.FirmwareRevisionStr);
		}

		[Theory]
		[InlineData(3, Mask, false)]
		[InlineData(3, IdentifyResponse.Ids.UNKNOWN, true)]
		[InlineData(6, IdentifyResponse.Ids.Null, true)]
		public void RefusesAnotherInstrumentUnlessAnyIsAccepted(int instrument, IdentifyResponse.Ids client, bool accepted)
		{
			this.detector.Control("id " + instrument);
			try
			{
				// Session throws when EstablishConnection refuses the instrument, and
				// Record.Exception turns that into a value.
				var error = Record.Exception(() => Session(() => { }, client));
				Assert.Equal(accepted, error == null);
				if (!accepted)
					Assert.IsType<IrException>(error);
			}
			finally
			{
				// Restores instrument 7, the id byte that the identify reply test parses as
				// MultiGasClipPump.
				this.detector.Control("id 7");
			}
		}

		[Fact]
		public void ReadsTheFiveConfigurationBlocks()
		{
			byte[] read = null;
			Session(() => read = ReadConfig());
			Assert.Equal(this.detector.Blocks['X'], read);
		}

		[Fact]
		public void WritesMemoryThatReadsBack()
		{
			// 200 bytes: a full packet and a shorter one, into the first gas block.
			byte[] original = this.detector.Blocks['X'].Skip(0x100).Take(200).ToArray();
			byte[] pattern = Enumerable.Range(0, 200).Select(i => (byte)(i * 7 + 1)).ToArray();
			byte[] read = null;
			Session(() =>
			{
				try
				{
					// With 128-byte packets the 200 bytes go as one packet of 128 bytes and one of
					// 72.
					new IrTransfer(this.host, new List<IrMem> { new IrMem(0x40110, pattern) }).Transfer(Mask, 128, p => false);
					read = ReadConfig();
				}
				finally
				{
					// Writes the original bytes back even when the test fails, because other tests
					// read the same memory.
					new IrTransfer(this.host, new List<IrMem> { new IrMem(0x40110, original) }).Transfer(Mask, 128, p => false);
				}
			});
			// 0x40110 is the second region, so its bytes start at offset 0x100 of the read.
			Assert.Equal(pattern, read.Skip(0x100).Take(200).ToArray());
			Assert.Equal(this.detector.Blocks['X'].Take(0x100), read.Take(0x100));
		}

		[Fact]
		public void ProgressReturningTrueStopsTheTransfer()
		{
			int calls = 0;
			byte[] read = null;
			// Returning true on the first call stops the transfer after one 128-byte packet. The
			// bytes that were never read stay zero.
			Session(() => read = ReadConfig(p => ++calls == 1));
			Assert.Equal(1, calls);
			Assert.Equal(this.detector.Blocks['X'].Take(128), read.Take(128));
			Assert.All(read.Skip(128), b => Assert.Equal(0, b));
		}

		[Fact]
		public void DownloadsEachLogType()
		{
			// Distinct drops enum names that share a value, so each log type is downloaded once.
			var types = Enum.GetValues(typeof(PrepareLogDownloadCommand.LogType)).Cast<PrepareLogDownloadCommand.LogType>().Distinct().ToList();
			var download = new IrLogDownload(this.host, types);
			Session(() => download.DownloadLogs(Mask, 128, p => false));
			Assert.Equal(types.Count, download.Logs.Count);
			for (int i = 0; i < types.Count; i++)
			{
				// Maps each type's numeric value to the block that holds it: 0 to E, 1 to 3 to D,
				// 4 to B, and 5 to C.
				char block = "EDDDBC"[(int)download.LogTypes[i]];
				Assert.Equal(this.detector.Blocks[block], download.Logs[i]);
			}
		}

		[Theory]
		[InlineData("S1130100000102030405060708090A0B0C0D0E0F73", "100:000102030405060708090A0B0C0D0E0F101112 2000:AABB")]
		[InlineData("S1130100000102030405060708090A0B0C0D0E0F74", null)]
		public void UpgradesFirmwareFromSRecords(string firstRecord, string image)
		{
			string path = Path.GetTempFileName();
			// The file holds an S0 header, records at 0x100, 0x110 and 0x2000, and an S9 end
			// record. The first record's checksum is 73: the count 13, the address 01 00 and the
			// data 00 to 0F sum to 0x8C, and the ones' complement of 0x8C is 0x73. A checksum of
			// 74 is therefore bad.
			File.WriteAllLines(path, new[] { "S00600004844521B", firstRecord, "S1060110101112B5", "S1052000AABB75", "S9030000FC" });
			bool done = false;
			var error = Record.Exception(() => Session(() => done = this.host.UpgradeClientFirmware(path, p => false, 1500, 128)));
			File.Delete(path);
			if (image == null)
			{
				Assert.IsType<IrException>(error);
				return;
			}
			Assert.Null(error);
			Assert.True(done);
			// The image comes back as address runs. The adjacent records at 0x100 (16 bytes) and
			// 0x110 (3 bytes) form one run.
			Assert.Equal(image, this.detector.Control("image"));
		}

		[Fact]
		public void RetriesACorruptedReplyAndGivesUpOnSilence()
		{
			Session(() =>
			{
				this.detector.Control("corrupt");
				// With no retries, one corrupted reply is fatal. With one retry, the second
				// attempt succeeds.
				Assert.Throws<IrException>(() => this.host.IrHostCommand(new IdentifyCommand(), 0, 100));
				this.detector.Control("corrupt");
				Assert.True(this.host.IrHostCommand(new IdentifyCommand(), 1, 100).ResponseSizeMatch());
				this.detector.Control("mute 1");
				try
				{
					var watch = Stopwatch.StartNew();
					Assert.Throws<IrException>(() => this.host.IrHostCommand(new IdentifyCommand(), 2, 50));
					// The lower bound is three waits of 50 ms: a first attempt and two retries.
					Assert.InRange(watch.ElapsedMilliseconds, 150, 2000);
				}
				finally
				{
					this.detector.Control("mute 0");
				}
			});
		}
	}
}
