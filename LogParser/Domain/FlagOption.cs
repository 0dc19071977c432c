/*
 * Describes one named bit flag: its bit position, the texts shown when it is set or clear, and
 * whether it is restricted, with On holding the current state.
 */
using LogParser.Interfaces;

namespace LogParser.Domain
{
    public class FlagOption : IFlagOption
    {
        /// <summary>
        /// The shorter constructors chain down to the full one, with "T" and "F" as the default
        /// texts and restricted defaulting to false.
        /// </summary>
        public FlagOption(string flagName, byte bitIndex)
            : this(flagName, bitIndex, "T", "F")
        {
        }

        public FlagOption(string flagName, byte bitIndex, bool restricted)
            : this(flagName, bitIndex, "T", "F", restricted)
        {
        }

        public FlagOption(string flagName, byte bitIndex, string trueValue, string falseValue) :
            this(flagName, bitIndex, trueValue, falseValue, false)
        {
        }

        public FlagOption(string flagName, byte bitIndex, string trueValue, string falseValue, bool restricted)
        {
            FlagName = flagName;
            BitIndex = bitIndex;
            TrueValue = trueValue;
            FalseValue = falseValue;
            Restricted = restricted;
        }

        public string FlagName { get; private set; }
        public bool On { get; set; }
        public byte BitIndex { get; private set; }
        public string TrueValue { get; private set; }
        public string FalseValue { get; private set; }
        public bool Restricted { get; private set; }
        public double ColumnWidth { get; private set; }
        public string OnString => On ? TrueValue : FalseValue;

        public override string ToString()
        {
            // An unset flag renders as an empty string, so only set flags show their name.
            return On ? FlagName : string.Empty;
        }
    }
}
