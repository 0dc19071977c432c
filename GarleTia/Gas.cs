/*
 * Holds one gas sensor channel's configuration as properties whose SerializationSequence slot,
 * element count and wire type fix their place in a 256-byte block that ByteSequencer converts to
 * and from bytes. The constructor stores the gas type and then applies FactoryDefaults, which
 * picks span gas, alarm and sensor-range defaults by indexing per-gas arrays with that type's
 * ordinal. UserLen and FactoryLen are end offsets from the start of the serialized block. Header
 * and ToString reuse Unit.Columns, so gas rows print in the same tab-separated layout as unit
 * rows.
 */
using System;

namespace GarleTia
{
    /// <summary>
    /// Gas configuration block (256 bytes each at 0x40110, 0x40218, 0x40320 and 0x40428). The user
    /// part (UserLen = 18) comes first, then the factory part up to FactoryLen (80), then the
    /// calibration values. Concentrations (span gas, alarms, sensor limits, dead zones except the
    /// percent, cross-sensitivities) are stored in tenths.
    /// </summary>
    public class Gas : ConfigBase
    {
        #region Types

        /// <summary>
        /// The ordinal of each member indexes the per-gas arrays in FactoryDefaults, H2S 0 through
        /// LEL 3, so the order here must match those arrays.
        /// </summary>
        public enum GasTypes
        {
            H2S,
            CO,
            O2,
            LEL,
        }

        /// <summary>
        /// Stored as a two-byte little-endian value in the first slot of the block; bits not named
        /// here survive a read and write unchanged.
        /// </summary>
        [Flags]
        public enum OptionsFlags : ushort
        {
            Disabled = 0x0001,
            TwaIntervalReset = 0x0002,
            AutoZero = 0x0004,
            LatchAlarm = 0x0010,
            Predicition = 0x8000,
        }

        /// <summary>
        /// One byte on the wire. Only zero is named, and any other byte read from a block is kept
        /// as an unnamed value rather than rejected.
        /// </summary>
        public enum GasCalAttempt : byte
        {
            Success,
        }

        #endregion

        #region Fields

        /// <summary>
        /// Not a serialized property, so it stays fixed for the object's life and is never read
        /// from or written to the block.
        /// </summary>
        private readonly GasTypes gasType;

        #endregion

        #region Constructors

        /// <summary>
        /// gasType must be set before FactoryDefaults runs, because the defaults index their arrays
        /// by it.
        /// </summary>
        public Gas(GasTypes gasType)
        {
            this.gasType = gasType;
            FactoryDefaults();
        }

        #endregion

        #region User part

        /// <summary>
        /// The first attribute argument is the property's slot. ByteSequencer sorts by it, so
        /// renumbering moves the bytes within the block.
        /// </summary>
        [global::SerializationSequencer.Attributes.SerializationSequence(0, typeof(OptionsFlags))]
        public OptionsFlags Options { get; set; }

        [global::SerializationSequencer.Attributes.SerializationSequence(1, typeof(byte))]
        public byte TwaIntervalHours { get; set; }

        [global::SerializationSequencer.Attributes.SerializationSequence(2, typeof(byte))]
        public byte StelIntervalMins { get; set; }

        [global::SerializationSequencer.Attributes.SerializationSequence(3, typeof(ushort))]
        public ushort CalIntervalDays { get; set; }

        [global::SerializationSequencer.Attributes.SerializationSequence(4, typeof(ushort))]
        public ushort BumpIntervalDays { get; set; }

        [global::SerializationSequencer.Attributes.SerializationSequence(5, typeof(ushort))]
        public ushort SpanGas { get; set; }

        [global::SerializationSequencer.Attributes.SerializationSequence(6, typeof(ushort))]
        public ushort AlarmLow { get; set; }

        [global::SerializationSequencer.Attributes.SerializationSequence(7, typeof(ushort))]
        public ushort AlarmHigh { get; set; }

        [global::SerializationSequencer.Attributes.SerializationSequence(8, typeof(ushort))]
        public ushort AlarmTwa { get; set; }

        [global::SerializationSequencer.Attributes.SerializationSequence(9, typeof(ushort))]
        public ushort AlarmStel { get; set; }

        #endregion

        #region Factory part

        /// <summary>
        /// 3u is the fixed element count: three 4-byte ints, 12 bytes, whatever the array's actual
        /// length is when written.
        /// </summary>
        [global::SerializationSequencer.Attributes.SerializationSequence(10, 3u, typeof(int[]))]
        public int[] TempCompSpan { get; set; }

        [global::SerializationSequencer.Attributes.SerializationSequence(11, 3u, typeof(int[]))]
        public int[] TempCompZero { get; set; }

        [global::SerializationSequencer.Attributes.SerializationSequence(12, typeof(uint))]
        public uint SensorGain { get; set; }

        [global::SerializationSequencer.Attributes.SerializationSequence(13, typeof(ushort))]
        public ushort MinSensitivity { get; set; }

        [global::SerializationSequencer.Attributes.SerializationSequence(14, typeof(ushort))]
        public ushort MinZeroAdc { get; set; }

        [global::SerializationSequencer.Attributes.SerializationSequence(15, typeof(ushort))]
        public ushort MaxZeroAdc { get; set; }

        [global::SerializationSequencer.Attributes.SerializationSequence(16, typeof(ushort))]
        public ushort AdcMaxCount { get; set; }

        [global::SerializationSequencer.Attributes.SerializationSequence(17, typeof(ushort))]
        public ushort AdcMaxMv { get; set; }

        [global::SerializationSequencer.Attributes.SerializationSequence(18, typeof(ushort))]
        public ushort SensorMax { get; set; }

        /// <summary>
        /// The only signed scalar in the block, so stored bytes FF FF read back as -1.
        /// </summary>
        [global::SerializationSequencer.Attributes.SerializationSequence(19, typeof(short))]
        public short SensorMin { get; set; }

        [global::SerializationSequencer.Attributes.SerializationSequence(20, typeof(ushort))]
        public ushort ScaleFactor { get; set; }

        [global::SerializationSequencer.Attributes.SerializationSequence(21, typeof(byte))]
        public byte DeadZoneZeroNeg { get; set; }

        [global::SerializationSequencer.Attributes.SerializationSequence(22, typeof(byte))]
        public byte DeadZoneZeroPosMin { get; set; }

        [global::SerializationSequencer.Attributes.SerializationSequence(23, typeof(byte))]
        public byte DeadZoneZeroPosMax { get; set; }

        [global::SerializationSequencer.Attributes.SerializationSequence(24, typeof(byte))]
        public byte DeadZoneZeroPercent { get; set; }

        [global::SerializationSequencer.Attributes.SerializationSequence(25, typeof(ushort))]
        public ushort DeadZoneSpan { get; set; }

        [global::SerializationSequencer.Attributes.SerializationSequence(26, typeof(byte))]
        public byte SpanTimeS { get; set; }

        [global::SerializationSequencer.Attributes.SerializationSequence(27, typeof(byte))]
        public byte SelfTestFailLimit { get; set; }

        [global::SerializationSequencer.Attributes.SerializationSequence(28, typeof(ushort))]
        public ushort SelfTestIntervalS { get; set; }

        [global::SerializationSequencer.Attributes.SerializationSequence(29, typeof(ushort))]
        public ushort CrossSensH2s { get; set; }

        [global::SerializationSequencer.Attributes.SerializationSequence(30, typeof(ushort))]
        public ushort CrossSensCo { get; set; }

        [global::SerializationSequencer.Attributes.SerializationSequence(31, typeof(ushort))]
        public ushort CrossSensO2 { get; set; }

        [global::SerializationSequencer.Attributes.SerializationSequence(32, typeof(ushort))]
        public ushort CrossSensLel { get; set; }

        #endregion

        #region Calibration part

        /// <summary>
        /// The calibration part starts at byte 80, right after FactoryLen.
        /// </summary>
        [global::SerializationSequencer.Attributes.SerializationSequence(33, typeof(ushort))]
        public ushort Zero { get; set; }

        [global::SerializationSequencer.Attributes.SerializationSequence(34, typeof(ushort))]
        public ushort Span { get; set; }

        [global::SerializationSequencer.Attributes.SerializationSequence(35, typeof(ushort))]
        public ushort Sensitivity { get; set; }

        [global::SerializationSequencer.Attributes.SerializationSequence(36, typeof(ushort))]
        public ushort Tau { get; set; }

        [global::SerializationSequencer.Attributes.SerializationSequence(37, typeof(uint))]
        public uint Serial { get; set; }

        [global::SerializationSequencer.Attributes.SerializationSequence(38, typeof(uint))]
        public uint Revision { get; set; }

        [global::SerializationSequencer.Attributes.SerializationSequence(39, typeof(uint))]
        public uint LastCalSec { get; set; }

        [global::SerializationSequencer.Attributes.SerializationSequence(40, typeof(uint))]
        public uint LastBumpSec { get; set; }

        [global::SerializationSequencer.Attributes.SerializationSequence(41, typeof(GasCalAttempt))]
        public GasCalAttempt CalAttempt { get; set; }

        [global::SerializationSequencer.Attributes.SerializationSequence(42, typeof(byte))]
        public byte LastTau { get; set; }

        [global::SerializationSequencer.Attributes.SerializationSequence(43, typeof(ushort))]
        public ushort LastSensitivity { get; set; }

        // Pads the block to 256 bytes; kept as read so it is written back unchanged
        [global::SerializationSequencer.Attributes.SerializationSequence(44, 148u, typeof(byte[]))]
        private byte[] Spare { get; set; }

        #endregion

        #region ConfigBase Members

        /// <summary>
        /// Bytes of the user part: the 2-byte Options, the two 1-byte intervals and seven ushorts
        /// give 2 + 2 + 14 = 18.
        /// </summary>
        public override uint UserLen
        {
            get { return 18; }
        }

        /// <summary>
        /// End of the factory part, counted from the block start. The 18 user bytes are followed by
        /// 62 factory bytes: two 12-byte int arrays, a 4-byte gain, fourteen 2-byte values and six
        /// single bytes.
        /// </summary>
        public override uint FactoryLen
        {
            get { return 80; }
        }

        public override string Header()
        {
            // Passes names = true for the column titles; ToString passes false to get the values
            // in the same order.
            return Unit.Columns(this, true);
        }

        public override string ToString()
        {
            return Unit.Columns(this, false);
        }

        public override void FactoryDefaults()
        {
            // Span gas, alarms and range per gas, in tenths: H2S, CO, O2, LEL
            int i = (int)gasType;
            Options = 0;
            TwaIntervalHours = 8;
            StelIntervalMins = 15;
            CalIntervalDays = 180;
            BumpIntervalDays = 30;
            // For CO, gasType 1 selects 1000, which is 100.0 in tenths; O2 at index 2 gets 180,
            // which is 18.0.
            SpanGas = new ushort[] { 250, 1000, 180, 500 }[i];
            AlarmLow = new ushort[] { 100, 350, 195, 100 }[i];
            AlarmHigh = new ushort[] { 150, 2000, 235, 200 }[i];
            // O2 and LEL get zero TWA and STEL limits.
            AlarmTwa = new ushort[] { 100, 350, 0, 0 }[i];
            AlarmStel = new ushort[] { 150, 2000, 0, 0 }[i];
            // Each Gas gets its own zeroed arrays of the three elements the attributes declare.
            TempCompSpan = new int[3];
            TempCompZero = new int[3];
            SensorGain = 0;
            // These factory values default to zero; SensorMax below is the only per-gas range
            // value.
            MinSensitivity = MinZeroAdc = MaxZeroAdc = AdcMaxCount = AdcMaxMv = 0;
            SensorMax = new ushort[] { 1000, 5000, 300, 1000 }[i];
            SensorMin = 0;
            ScaleFactor = 0;
            // Nonzero, so the dead-zone box starts unchecked and unchecking it restores these
            DeadZoneZeroNeg = 10;
            DeadZoneZeroPosMin = 5;
            DeadZoneZeroPosMax = 10;
            DeadZoneZeroPercent = 10;
            DeadZoneSpan = 10;
            SpanTimeS = 60;
            SelfTestFailLimit = 3;
            SelfTestIntervalS = 3600;
            CrossSensH2s = CrossSensCo = CrossSensO2 = CrossSensLel = 0;
            Zero = Span = Sensitivity = Tau = 0;
            Serial = Revision = LastCalSec = LastBumpSec = 0;
            // Success is the enum's zero value.
            CalAttempt = GasCalAttempt.Success;
            LastTau = 0;
            LastSensitivity = 0;
            // 148 zero bytes, the declared pad length: 108 bytes of fields plus 148 make the
            // 256-byte block.
            Spare = new byte[148];
        }

        #endregion
    }
}
