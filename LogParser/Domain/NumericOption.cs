using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using LogParser.Interfaces;
using LogParser.Utilities;

namespace LogParser.Domain
{
    [SuppressMessage("Microsoft.Performance", "CA1815:OverrideEqualsAndOperatorEqualsOnValueTypes")]
    public class NumericOption : INumericOption
    {
        public NumericOption(string optionName, byte index, string units, bool showUnits, bool restricted,
                             string numberFormat)
        {
            NumberFormat = numberFormat;
            OptionName = optionName;
            Index = index;
            Units = units;
            ShowUnits = showUnits;
            Restricted = restricted;
        }

        public NumericOption(string optionName, byte index, short multiplier, short decimalPlaces, string units,
                             bool showUnits, bool restricted, string numberFormat)
        {
            NumberFormat = numberFormat;
            OptionName = optionName;
            Index = index;
            Multiplier = multiplier;
            DecimalPlaces = decimalPlaces;
            Units = units;
            ShowUnits = showUnits;
            Restricted = restricted;
        }

        /// <summary>
        /// Gets the integer multiplier to be applied to the number field.
        /// </summary>
        /// <value>The multiplier.</value>
        public short Multiplier { get; private set; }

        /// <summary>
        /// Gets the decimal places for the number field.
        /// </summary>
        /// <value>The decimal places.</value>
        public short DecimalPlaces { get; private set; }

        public bool ShowUnits { get; private set; }

        /// <summary>
        /// Gets the name of the option.
        /// </summary>
        /// <value>The name of the option.</value>
        public string OptionName { get; private set; }

        /// <summary>
        /// Gets the index.
        /// </summary>
        /// <value>The index.</value>
        public byte Index { get; private set; }

        /// <summary>
        /// Gets a value indicating whether the option is enabled for this configuration configured option status.
        /// </summary>
        /// <value><c>true</c> if enabled; otherwise, <c>false</c>.</value>
        public bool Restricted { get; private set; }

        /// <summary>
        /// Gets the value of the option.
        /// </summary>
        /// <value>The value of the 32 bit numeric.</value>
        public int Value { get; set; }

        public string Units { get; private set; }

        /// <summary>
        /// Gets the string representation of the value.
        /// </summary>
        /// <value>The string.</value>
        public string ValueString
        {
            get
            {
                string formattedValue = Value.ToString(CultureInfo.InvariantCulture);

                // With no multiplier the raw integer is shown; example: Value 125 with multiplier
                // 10 and 1 decimal place shows "12.5".
                if (Multiplier > 0)
                {
                    var newValue = (double) Value/Multiplier;
                    var format = "{0:N" + DecimalPlaces + "}";
                    // The "N" format uses the current culture, unlike the invariant form used for
                    // raw values.
                    formattedValue = string.Format(format, newValue);
                }

                return formattedValue;
            }
        }

        public string NumberFormat { get; private set; }

        /// <summary>
        /// Never set here, so it stays 0.
        /// </summary>
        public double ColumnWidth { get; private set; }

        /// <summary>
        /// Generates a standard collection of default settings for normal numeric options.
        /// </summary>
        internal static List<INumericOption> GenerateStandardSensorNumericOptions()
        {
            // The indexes 0 to 7 give each option's position in the sensor's option list and must
            // not be renumbered.
            var calInterval = new NumericOption("Cal" + Environment.NewLine + "Interval", 0, "days", false, false, Constants.NUMBER_FORMAT_NO_DECIMALS);
            var lastCal = new DaysOffsetNumericOption("Last Cal", 1, true, false);

            var zero = new NumericOption("Zero", 2, string.Empty, false, true, Constants.NUMBER_FORMAT_NO_DECIMALS);
            var sensitivity = new NumericOption("Sensitivity", 3, string.Empty, false, true, Constants.NUMBER_FORMAT_NO_DECIMALS);

            var bumpInterval = new NumericOption("Bump" + Environment.NewLine + "Interval", 4, "days", false, false, Constants.NUMBER_FORMAT_NO_DECIMALS);
            var lastBump = new DaysOffsetNumericOption("Last Bump", 5, false, false);

            // Alarm levels are stored in tenths: multiplier 10 with 1 decimal place.
            var lowAlarm = new NumericOption("LOW" + Environment.NewLine + "Alarm", 06, 10, 1, string.Empty, false, false,
                                             Constants.NUMBER_FORMAT_ONE_DECIMAL);
            var highAlarm = new NumericOption("HIGH" + Environment.NewLine + "Alarm", 07, 10, 1, string.Empty, false, false,
                                              Constants.NUMBER_FORMAT_ONE_DECIMAL);

            return new List<INumericOption>
                {calInterval, lastCal, zero, sensitivity, bumpInterval, lastBump, lowAlarm, highAlarm};
        }

        /// <summary>
        /// Generates the standard twa stel numeric options.
        /// </summary>
        internal static List<INumericOption> GenerateTwaStelSensorNumericOptions()
        {
            // TWA and STEL alarm options continue the index sequence at 8 to 11 after the standard
            // options.
            var twaAlarm = new NumericOption("TWA" + Environment.NewLine + "Alarm", 08, 10, 1, string.Empty, false, false,
                                             Constants.NUMBER_FORMAT_ONE_DECIMAL);
            var stelAlarm = new NumericOption("STEL" + Environment.NewLine + "Alarm", 09, 10, 1, string.Empty, false,
                                              false, Constants.NUMBER_FORMAT_ONE_DECIMAL);

            var twaInterval = new NumericOption("TWA" + Environment.NewLine + "Interval", 10, "h", false, false, Constants.NUMBER_FORMAT_NO_DECIMALS);
            var stelInterval = new NumericOption("STEL" + Environment.NewLine + "Interval", 11, "m", false, false, Constants.NUMBER_FORMAT_NO_DECIMALS);

            return new List<INumericOption> {twaAlarm, stelAlarm, twaInterval, stelInterval};
        }

        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>
        /// A string that represents the current object.
        /// </returns>
        public override string ToString()
        {
            var appendableString = string.Empty;
            if (ShowUnits)
            {
                appendableString = " " + Units;
            }
            return string.Format("{0} = {1}{2}", OptionName, ValueString, appendableString);
        }
    }

    [SuppressMessage("Microsoft.Performance", "CA1815:OverrideEqualsAndOperatorEqualsOnValueTypes")]
    public class DaysOffsetNumericOption : NumericOption
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DaysOffsetNumericOption"/> class.
        /// </summary>
        /// <param name="optionName">Name of the option.</param>
        /// <param name="index">The index.</param>
        /// <param name="showUnits">if set to <c>true</c> [show units].</param>
        /// <param name="restricted">if set to <c>true</c> [restricted].</param>
        public DaysOffsetNumericOption(string optionName, byte index, bool showUnits, bool restricted)
            : base(optionName, index, "days", showUnits, restricted, Constants.DATE_FORMAT)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DaysOffsetNumericOption"/> class.
        /// </summary>
        /// <param name="optionName">Name of the option.</param>
        /// <param name="index">The index.</param>
        /// <param name="multiplier">The multiplier.</param>
        /// <param name="decimalPlaces">The decimal places.</param>
        /// <param name="showUnits">if set to <c>true</c> [show units].</param>
        /// <param name="restricted">if set to <c>true</c> [restricted].</param>
        public DaysOffsetNumericOption(string optionName, byte index, short multiplier, short decimalPlaces,
                                       bool showUnits, bool restricted)
            : base(optionName, index, multiplier, decimalPlaces, "days", showUnits, restricted, Constants.DATE_FORMAT)
        {
        }

        /// <summary>
        /// Gets the last date time.
        /// </summary>
        /// <param name="recordDateTime">The record date time.</param>
        public DateTime GetLastDateTime(DateTime recordDateTime)
        {
            // Value is a count of days before the record date; example: 30 on a 2020-03-31 record
            // gives 2020-03-01.
            return recordDateTime.AddDays(Value*-1);
        }
    }
}
