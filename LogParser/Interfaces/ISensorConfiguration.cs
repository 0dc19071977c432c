/*
 * Describes a sensor configuration built from raw byte data: flag and numeric options, readings,
 * unit labels and text renderings of options and readings.
 */
using System.Collections.Generic;

namespace LogParser.Interfaces
{
    public interface ISensorConfiguration
    {
        int ConfigurationIndex { get; }
        string SensorName { get; }

        bool HasStatus { get; }
        bool IsInEventLog { get; }
        bool IsRestricted { get; }
        bool ReadingLatched { get; }

        IFlagOption[] FlagOptions { get; }
        INumericOption[] NumericOptions { get; }
        IReading[] Readings { get; }

        int OptionsLength { get; }
        int ReadingsLength { get; }

        /// <summary>
        /// ReadingDecimals and ReadingAlarmStatus are the only settable properties, so callers can
        /// change them after parsing.
        /// </summary>
        int ReadingDecimals { get; set; }
        IAlarmStatus ReadingAlarmStatus { get; set; }
        string ConcentrationUnits { get; }
        string ZeroUnits { get; }
        string SensitivityUnits { get; }

        /// <summary>
        /// Both parse methods return an ISensorConfiguration, so calls can be chained.
        /// </summary>
        ISensorConfiguration ParseOptions(byte[] data);
        ISensorConfiguration ParseReadings(byte[] data);

        string OptionsToString();
        string ReadingsToString();

        void SetFlagOptions(IEnumerable<IFlagOption> flagOptions);
        void SetNumericOptions(IEnumerable<INumericOption> numericOptions);
        /// <summary>
        /// Shares SetNumericOptions' signature; whether options replace or accumulate is left to
        /// implementations.
        /// </summary>
        void AddNumericOptions(IEnumerable<INumericOption> numericOptions);
    }
}
