/*
 * Holds the unit-wide configuration as SerializationSequence properties that ByteSequencer lays
 * out in slot order as one 256-byte block. It also supplies the shared Columns formatter that both
 * this class and Gas use for Header and ToString. The constructor applies FactoryDefaults, so
 * every string and array starts at a value the serializer can write. Two computed properties map
 * raw fields to other forms: UserMsg splits and pads the two fixed 24-character message lines, and
 * KillDate converts the stored seconds through UnixTime. Properties with private setters are still
 * filled on read, because reflection sets them.
 */
using System;
using System.Linq;

namespace GarleTia
{
    /// <summary>
    /// Unit configuration block (256 bytes at 0x40008). The user part (UserLen = 52) comes first,
    /// then the 10-character serial, the factory part up to FactoryLen (134) ending with the pump
    /// duty calibration byte at UserLen + 10 + 71, then read-only counters.
    /// </summary>
    public class Unit : ConfigBase
    {
        #region Types

        // Same numbering as the language combo and LogParser's RenrilioLanguages
        public enum Languages : byte
        {
            /// <summary>
            /// Stored as one byte; a value beyond Portuguese reads back as an unnamed Languages
            /// value.
            /// </summary>
            English,
            German,
            French,
            Spanish,
            Italian,
            Portuguese,
        }

        /// <summary>
        /// Two bytes on the wire. Columns prints a combination by name, such as "Safe, Quiet", and
        /// prints no options as "0".
        /// </summary>
        [Flags]
        public enum UnitOptionsFlags : ushort
        {
            Safe = 0x0001,
            DisableIr = 0x0002,
            IrLock = 0x0004,
            DisableSelfTest = 0x0008,
            DisableMaintNotice = 0x0010,
            DisablePumpTest = 0x0040,
            LelByVol = 0x0080,
            ProtectEepromCode = 0x0800,
            Ir9600 = 0x2000,
            Quiet = 0x4000,
            DebugLogEnable = 0x8000,
        }

        #endregion

        #region Constructors

        public Unit()
        {
            FactoryDefaults();
        }

        #endregion

        #region User part

        /// <summary>
        /// 24u is the exact byte length: UserMsg pads to it with NUL, and the serializer cuts
        /// anything longer on write.
        /// </summary>
        [global::SerializationSequencer.Attributes.SerializationSequence(0, 24u, typeof(string))]
        public string UserMsgTop { get; private set; }

        [global::SerializationSequencer.Attributes.SerializationSequence(1, 24u, typeof(string))]
        public string UserMsgBot { get; private set; }

        [global::SerializationSequencer.Attributes.SerializationSequence(2, typeof(Languages))]
        public Languages Language { get; set; }

        // Tenths: 25 is shown as 2.5
        [global::SerializationSequencer.Attributes.SerializationSequence(3, typeof(byte))]
        public byte LelByVolAt500Lel { get; set; }

        [global::SerializationSequencer.Attributes.SerializationSequence(4, typeof(UnitOptionsFlags))]
        public UnitOptionsFlags UnitOptions { get; set; }

        #endregion

        #region Serial and factory part

        /// <summary>
        /// Ten ASCII bytes directly after the 52-byte user part, so the serial starts at byte 52.
        /// </summary>
        [global::SerializationSequencer.Attributes.SerializationSequence(5, 10u, typeof(string))]
        public string SerialAscii { get; set; }

        // Seconds since 1970; zero means no kill date
        [global::SerializationSequencer.Attributes.SerializationSequence(6, typeof(uint))]
        public uint KillDateSecs { get; set; }

        // 4 temperature rows of 10 voltage columns
        [global::SerializationSequencer.Attributes.SerializationSequence(7, 40u, typeof(byte[]))]
        public byte[] BatCapacity { get; private set; }

        // 5 temperature rows of 5 voltage columns
        [global::SerializationSequencer.Attributes.SerializationSequence(8, 25u, typeof(sbyte[]))]
        public sbyte[] PumpDutyOffset { get; private set; }

        [global::SerializationSequencer.Attributes.SerializationSequence(9, typeof(ushort))]
        public ushort PumpBlockPressureAdc { get; set; }

        // The one unit byte WriteConfigIr skips unless calibration is written
        [global::SerializationSequencer.Attributes.SerializationSequence(10, typeof(byte))]
        public byte PumpDutyCal { get; set; }

        #endregion

        #region Read-only part

        /// <summary>
        /// Starts at byte 134, right after FactoryLen.
        /// </summary>
        [global::SerializationSequencer.Attributes.SerializationSequence(11, 12u, typeof(string))]
        public string FwVersionStr { get; set; }

        [global::SerializationSequencer.Attributes.SerializationSequence(12, typeof(uint))]
        public uint EventLogOffset { get; private set; }

        [global::SerializationSequencer.Attributes.SerializationSequence(13, typeof(uint))]
        public uint BumpLogOffset { get; private set; }

        [global::SerializationSequencer.Attributes.SerializationSequence(14, typeof(uint))]
        public uint CalLogOffset { get; private set; }

        [global::SerializationSequencer.Attributes.SerializationSequence(15, typeof(uint))]
        public uint DataLogOffset { get; private set; }

        [global::SerializationSequencer.Attributes.SerializationSequence(16, typeof(uint))]
        public uint DataLogOffsetOldest { get; private set; }

        [global::SerializationSequencer.Attributes.SerializationSequence(17, typeof(uint))]
        public uint DataLogOffsetLast { get; private set; }

        [global::SerializationSequencer.Attributes.SerializationSequence(18, typeof(uint))]
        public uint TotalAlarmDuration { get; private set; }

        [global::SerializationSequencer.Attributes.SerializationSequence(19, typeof(uint))]
        public uint TotalRunTime { get; private set; }

        [global::SerializationSequencer.Attributes.SerializationSequence(20, typeof(uint))]
        public uint TotalPumpRunTimeS { get; private set; }

        [global::SerializationSequencer.Attributes.SerializationSequence(21, typeof(uint))]
        public uint NumPowerOns { get; private set; }

        [global::SerializationSequencer.Attributes.SerializationSequence(22, typeof(uint))]
        public uint NumBatteryShutdowns { get; private set; }

        [global::SerializationSequencer.Attributes.SerializationSequence(23, typeof(uint))]
        public uint NumUnexpectedPowerCycles { get; private set; }

        [global::SerializationSequencer.Attributes.SerializationSequence(24, typeof(uint))]
        public uint NumBumps { get; private set; }

        [global::SerializationSequencer.Attributes.SerializationSequence(25, typeof(uint))]
        public uint NumEvents { get; private set; }

        [global::SerializationSequencer.Attributes.SerializationSequence(26, typeof(uint))]
        public uint NumCalibrations { get; private set; }

        [global::SerializationSequencer.Attributes.SerializationSequence(27, typeof(uint))]
        public uint NumIrConnections { get; private set; }

        // Pads the block to 256 bytes; kept as read so it is written back unchanged
        [global::SerializationSequencer.Attributes.SerializationSequence(28, 46u, typeof(byte[]))]
        private byte[] Spare { get; set; }

        #endregion

        #region Computed properties

        /// <summary>
        /// The two stored lines without their NUL padding, joined by a new line.
        /// </summary>
        public string UserMsg
        {
            // On a freshly defaulted unit both lines are all NUL, so this returns just
            // Environment.NewLine.
            get { return UserMsgTop.TrimEnd('\0') + Environment.NewLine + UserMsgBot.TrimEnd('\0'); }
            set
            {
                // CR is dropped so that both \r\n and \n separate lines; a null value throws here.
                var lines = value.Replace("\r", string.Empty).Split('\n');
                // Example: "Hello\nWorld\nMore" gives "Hello" and "World", each padded with 19
                // NULs. The third line is dropped, and a line over 24 characters is not cut here.
                UserMsgTop = lines[0].PadRight(24, '\0');
                // Without a second line, the bottom message becomes 24 NULs.
                UserMsgBot = (lines.Length > 1 ? lines[1] : string.Empty).PadRight(24, '\0');
            }
        }

        public DateTime KillDate
        {
            // The result is marked UTC whatever kind UnixTime.ToDateTime returns.
            get { return DateTime.SpecifyKind(UnixTime.ToDateTime(KillDateSecs), DateTimeKind.Utc); }
            set { KillDateSecs = UnixTime.FromDateTime(value); }
        }

        #endregion

        #region ConfigBase Members

        /// <summary>
        /// Two 24-byte lines, a language byte, a tenths byte and 2-byte options: 24 + 24 + 1 + 1 +
        /// 2 = 52.
        /// </summary>
        public override uint UserLen
        {
            get { return 52; }
        }

        /// <summary>
        /// End of the factory part from the block start: 52 + 10 serial + 4 kill date + 40 + 25
        /// table bytes + 2 pressure + 1 duty cal = 134. This makes PumpDutyCal the last factory
        /// byte, at offset 133.
        /// </summary>
        public override uint FactoryLen
        {
            get { return 134; }
        }

        public override string Header()
        {
            return Columns(this, true);
        }

        public override string ToString()
        {
            return Columns(this, false);
        }

        public override void FactoryDefaults()
        {
            // Goes through the UserMsg setter, so both lines become 24 NUL characters.
            UserMsg = string.Empty;
            Language = Languages.English;
            LelByVolAt500Lel = 25;
            UnitOptions = 0;
            SerialAscii = string.Empty;
            KillDateSecs = 0;
            // Fresh zeroed tables of the declared 40 and 25 entries.
            BatCapacity = new byte[40];
            PumpDutyOffset = new sbyte[25];
            PumpBlockPressureAdc = 0;
            PumpDutyCal = 0;
            FwVersionStr = string.Empty;
            EventLogOffset = BumpLogOffset = CalLogOffset = DataLogOffset = DataLogOffsetOldest = DataLogOffsetLast = 0;
            TotalAlarmDuration = TotalRunTime = TotalPumpRunTimeS = 0;
            NumPowerOns = NumBatteryShutdowns = NumUnexpectedPowerCycles = NumBumps = NumEvents = NumCalibrations = NumIrConnections = 0;
            // 46 pad bytes: 134 plus 12 version bytes plus sixteen 4-byte counters is 210, and 210
            // + 46 = 256.
            Spare = new byte[46];
        }

        /// <summary>
        /// One tab-separated line of the public serialized fields in block order: their names, or
        /// their values (strings without NUL padding, arrays space-separated).
        /// </summary>
        internal static string Columns(ConfigBase record, bool names)
        {
            // Only public properties are listed, so the private Spare pad never appears. UserMsg
            // and KillDate drop out because they carry no attribute.
            var fields = record.GetType().GetProperties()
                .Select(p => new { p, attribute = (global::SerializationSequencer.Attributes.SerializationSequenceAttribute)Attribute.GetCustomAttribute(p, typeof(global::SerializationSequencer.Attributes.SerializationSequenceAttribute)) })
                .Where(f => f.attribute != null)
                .OrderBy(f => f.attribute.Order)
                .Select(f => names ? f.p.Name : Text(f.p.GetValue(record, null)));
            // Fields are joined by tabs and the line ends with Environment.NewLine, so Header()
            // followed by ToString() of several records builds a table.
            return string.Join("\t", fields) + Environment.NewLine;
        }

        private static string Text(object value)
        {
            // Arrays print element by element; for example, a three-int array of zeros prints as
            // "0 0 0".
            var array = value as Array;
            if (array != null)
            {
                return string.Join(" ", array.Cast<object>());
            }
            // Strings lose their trailing NUL padding; numbers and enums use their own ToString.
            return value is string ? ((string)value).TrimEnd('\0') : value.ToString();
        }

        #endregion
    }
}
