/*
 * Shared state and parsing for sensor configurations. Identity flags and unit strings are fixed in
 * the constructor, and flag options, numeric options and readings live in lists that subclasses
 * fill. A subclass's ParseOptions or ParseReadings passes a fresh instance to the protected
 * helpers. These split raw bytes into a two-byte flag field plus two-byte numeric options, or into
 * a status byte plus two-byte readings, and write the decoded values into the objects that
 * instance already holds. OptionsToString and ReadingsToString then render the results.
 */
using System;
using System.Collections.Generic;
using System.Text;
using LogParser.Domain;

namespace LogParser.Interfaces
{
  public abstract class SensorConfigurationBase : ISensorConfiguration
  {
    #region Private Member Variables

    private readonly List<IFlagOption> _flagOptions = new List<IFlagOption>();
    private readonly List<INumericOption> _numericOptions = new List<INumericOption>();
    private readonly List<IReading> _readings = new List<IReading>();
    
    #endregion Private Member Variables

    #region Constructors

    protected SensorConfigurationBase(int configurationIndex, string sensorName, IAlarmStatus alarmStatus, bool status,
      bool eventLog, bool restricted, string concentrationUnits, string zeroUnits, string sensitivityUnits)
    {
      ReadingAlarmStatus = alarmStatus;
      ConfigurationIndex = configurationIndex;
      SensorName = sensorName;
      HasStatus = status;
      IsInEventLog = eventLog;
      IsRestricted = restricted;
      ConcentrationUnits = concentrationUnits;
      ZeroUnits = zeroUnits;
      SensitivityUnits = sensitivityUnits;
    }

    #endregion Constructors

    #region ISensorConfiguration Implementation

    public int ConfigurationIndex { get; private set; }
    public string SensorName { get; private set; }
    public bool HasStatus { get; private set; }
    public bool IsInEventLog { get; private set; }
    public bool IsRestricted { get; private set; }

    public abstract int OptionsLength { get; }

    /// <summary>
    /// This is set only by ParseReadings, from bit 2 of the status byte.
    /// </summary>
    public bool ReadingLatched { get; private set; }
    /// <summary>
    /// ParseReadings stores a value from 0 to 3 here, taken from the status byte's low two bits.
    /// </summary>
    public int ReadingDecimals { get; set; }
    public IAlarmStatus ReadingAlarmStatus { get; set; }

    public string ConcentrationUnits { get; private set; }
    public string ZeroUnits { get; private set; }
    public string SensitivityUnits { get; private set; }

    /// <summary>
    /// The array is new on each read, but its elements are the same objects held here, so setting
    /// On or Value on them changes this configuration.
    /// </summary>
    public IFlagOption[] FlagOptions { get { return _flagOptions.ToArray(); } }

    public INumericOption[] NumericOptions { get { return _numericOptions.ToArray(); } }

    public abstract int ReadingsLength { get; }

    public IReading[] Readings { get { return _readings.ToArray(); } }

    public string OptionsToString()
    {
      var retVal = new StringBuilder();
      foreach (var option in FlagOptions)
      {
        // Options that are not FlagOption instances make this cast throw InvalidCastException.
        var flagOption = (FlagOption)option;
        if (flagOption.On)
        {
          // Each enabled flag gets its own trailing comma, so enabled flags with no numeric
          // options leave the text ending in ", ".
          retVal.Append(flagOption);
          retVal.Append(", ");
        }
      }

      for (int i = 0; i < NumericOptions.Length; i++)
      {
        retVal.Append(NumericOptions[i]);
        if (i + 1 < NumericOptions.Length)
        {
          retVal.Append(", ");
        }
      }

      return retVal.ToString();
    }

    public string ReadingsToString()
    {
      var retVal = new StringBuilder();
      for (int i = 0; i < Readings.Length; i++)
      {
        retVal.Append(Readings[i].ToReadingString(ReadingDecimals));
        if (i + 1 < Readings.Length)
        {
          retVal.Append(", ");
        }
      }

      // A latched reading gets " (latched)" after its alarm text.
      string alarmStatus = ReadingLatched ? ReadingAlarmStatus.ToString() + " (latched)" : ReadingAlarmStatus.ToString();
      // The result looks like "Name status: 2 decimal, alarm text, current reading = r1, r2".
      return string.Format("{0} status: {1} decimal, {2}, current reading = {3}", SensorName, ReadingDecimals,
        alarmStatus, retVal);
    }

    public abstract ISensorConfiguration ParseOptions(byte[] data);
    public abstract ISensorConfiguration ParseReadings(byte[] data);

    #endregion ISensorConfiguration Implementation

    #region Public Methods

    public void SetFlagOptions(IEnumerable<IFlagOption> flagOptions)
    {
      // This replaces all flag options, while SetNumericOptions replaces the numeric list and
      // AddNumericOptions only appends to it.
      _flagOptions.Clear();
      _flagOptions.AddRange(flagOptions);
    }

    public void SetNumericOptions(IEnumerable<INumericOption> numericOptions)
    {
      _numericOptions.Clear();
      AddNumericOptions(numericOptions);
    }

    public void AddNumericOptions(IEnumerable<INumericOption> numericOptions)
    {
      _numericOptions.AddRange(numericOptions);
    }

    #endregion Public Methods

    #region Protected Methods

    protected SensorConfigurationBase ParseOptions(SensorConfigurationBase configurationObject, byte[] data)
    {
      var flagBytes = new byte[FLAG_BYTES_LENGTH];
      Buffer.BlockCopy(data, 0, flagBytes, 0, FLAG_BYTES_LENGTH);
      configurationObject.ParseFlagOptions(flagBytes);

      // The numeric part's size comes from configurationObject.OptionsLength rather than
      // data.Length. An OptionsLength of 8 gives 2 flag bytes followed by 6 bytes for three
      // numeric options, so data must hold at least OptionsLength bytes.
      var optionBytes = new byte[configurationObject.OptionsLength - FLAG_BYTES_LENGTH];
      Buffer.BlockCopy(data, FLAG_BYTES_LENGTH, optionBytes, 0, optionBytes.Length);
      configurationObject.ParseNumericOptions(optionBytes);

      return configurationObject;
    }

    protected void ParseFlagOptions(byte[] flagBytes)
    {
      if (flagBytes.Length != FLAG_BYTES_LENGTH)
      {
        throw new ArgumentException();
      }

      // BitArray numbers bits from the lowest bit of byte 0, so index 8 is the lowest bit of the
      // second byte. Each option's BitIndex selects one of the 16 bits.
      var bits = new System.Collections.BitArray(flagBytes);
      foreach (var option in FlagOptions)
      {
        option.On = bits[option.BitIndex];
      }
    }

    protected void ParseNumericOptions(byte[] optionBytes)
    {
      // Because of integer division, one spare byte still passes: 7 bytes are accepted for three
      // options.
      if (optionBytes.Length / NUMERIC_OPTION_LENGTH != NumericOptions.Length)
      {
        throw new ArgumentException();
      }

      foreach (var option in NumericOptions)
      {
        var value = new byte[NUMERIC_OPTION_LENGTH];
        // Each option's Index selects its two-byte slot, read as a signed value in machine byte
        // order.
        Buffer.BlockCopy(optionBytes, option.Index*NUMERIC_OPTION_LENGTH, value, 0, NUMERIC_OPTION_LENGTH);
        option.Value = BitConverter.ToInt16(value, 0);
      }
    }

    protected SensorConfigurationBase ParseReadings(SensorConfigurationBase configurationObject, byte[] data)
    {
      // The length is checked against the calling instance's ReadingsLength, and
      // configurationObject's own length is not consulted.
      if (data.Length != ReadingsLength)
      {
        throw new ArgumentException();
      }

      var readingData = new byte[ReadingsLength - READING_STATUS_LENGTH];
      Buffer.BlockCopy(data, READING_DATA_INDEX, readingData, 0, readingData.Length);
      // Bits 0–1 give the decimals, bit 2 the latch and bits 4–7 the alarm status. A status byte
      // of 0x36 gives 2 decimals, latched, and status 3.
      configurationObject.ReadingDecimals = data[READING_STATUS_INDEX] & 0x03;
      configurationObject.ParseSensorReadings(readingData, configurationObject.ReadingDecimals);

      const int latchedMask = 0x04;
      const int statusMask = 0xF0;
      configurationObject.ReadingLatched = (data[READING_STATUS_INDEX] & latchedMask) != 0;
      configurationObject.ReadingAlarmStatus.SetStatus((byte)((data[READING_STATUS_INDEX] & statusMask) >> 4));

      return configurationObject;
    }

    protected void ParseSensorReadings(byte[] readingBytes, int decimals)
    {
      // The same integer division applies here, so a single extra byte goes unnoticed.
      if (readingBytes.Length/READING_DATA_LENGTH != Readings.Length)
      {
        throw new ArgumentException();
      }

      foreach (var reading in Readings)
      {
        var value = new byte[READING_DATA_LENGTH];
        Buffer.BlockCopy(readingBytes, reading.Index*READING_DATA_LENGTH, value, 0, READING_DATA_LENGTH);

        // The raw value is signed, and each decimal divides it by 10. A raw value of 1234 with 2
        // decimals becomes about 12.34, and -5 with 1 decimal becomes -0.5.
        double readingValue = BitConverter.ToInt16(value, 0);
        if (decimals > 0)
        {
          for (int i = 0; i < decimals; i++)
          {
            readingValue /= 10;
          }
        }

        reading.Value = readingValue;
      }
    }
    
    protected void SetReadings(IEnumerable<IReading> readings)
    {
      // This appends without clearing, so each call adds to the readings already present.
      _readings.AddRange(readings);
    }

    #endregion Protected Methods

    #region Protected Constants

    protected const int FLAG_BYTES_LENGTH = 2;
    protected const int NUMERIC_OPTION_LENGTH = 2;
    protected const int READING_STATUS_INDEX = 0;
    protected const int READING_STATUS_LENGTH = 1;
    protected const int READING_DATA_INDEX = 1;
    protected const int READING_DATA_LENGTH = 2;

    #endregion Protected Constants
  }
}
