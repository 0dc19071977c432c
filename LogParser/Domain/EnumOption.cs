/*
 * A numeric option whose integer value is shown as the name of a member of T, with no units,
 * multiplier or decimal places.
 */
using System;
using System.Globalization;
using LogParser.Interfaces;
using LogParser.Utilities;

namespace LogParser.Domain
{
	public class EnumOption<T> : INumericOption
	{
		public EnumOption(string optionName, byte index, bool restricted)
		{
			OptionName = optionName;
            Index = index;
			
			Multiplier = 0;
			DecimalPlaces = 0;
			Units = String.Empty;
			ShowUnits = false;
			Restricted = restricted;
            NumberFormat = String.Empty;
		}

		public short Multiplier { get; private set; }
		public short DecimalPlaces { get; private set; }
		public bool ShowUnits { get; private set; }
		public string OptionName { get; private set; }
		public byte Index { get; private set; }
		public bool Restricted { get; private set; }
        public int Value { get; set; }
        public string Units { get; private set; }

        /// <summary>
        /// When T is an enum, a Value of 2 with RenrilioLanguages gives "French", and a value with
        /// no named member prints as its number. Any other T prints the plain invariant integer.
        /// </summary>
        public string ValueString
        { 
            get
            {
                if (typeof(T).IsEnum)
                    return ((T)Enum.ToObject(typeof(T), this.Value)).ToString();

                return Value.ToString(CultureInfo.InvariantCulture);
            }
        }

        public string NumberFormat { get; private set; }
        public double ColumnWidth { get; private set; }



		/// <summary>
		/// Example output: "Language = French".
		/// </summary>
		public override string ToString()
		{
			return string.Format("{0} = {1}", OptionName, ValueString);
		}
	}
}
