/*
 * Battery sensor configuration with a single volts reading and no options. It is flagged
 * restricted and is not in the event log. ParseOptions ignores its data and returns a fresh
 * default instance. ParseReadings requires exactly three bytes, one status byte and one 16-bit
 * reading, and fills a new instance through the base ParseReadings.
 */
using System;
using System.Collections.Generic;
using LogParser.Interfaces;
using LogParser.Utilities;

namespace LogParser.Domain.Renrilio
{
  public class RenrilioBatterySensorConfiguration : SensorConfigurationBase
  {
    #region Private Constants

    private const RenrilioSensorType SENSOR_TYPE = RenrilioSensorType.Battery;
    private const string SENSOR_NAME = "Battery";
    private const int OPTIONS_LENGTH = 2;
    private const int READINGS_LENGTH = 3;

    #endregion Private Constants

    #region Constructors

    public RenrilioBatterySensorConfiguration()
      : base((int)SENSOR_TYPE, SENSOR_NAME, new RenrilioAlarmStatus(), false, false, true, string.Empty, string.Empty, string.Empty)
    {
      var reading = new Reading(0, "Volts", Constants.NUMBER_FORMAT_THREE_DECIMALS);
      SetReadings(new List<IReading> { reading });
    }

    #endregion Constructors

    #region SensorConfigurationBase Implementation

    public override int OptionsLength { get { return OPTIONS_LENGTH; } }
    public override int ReadingsLength { get { return READINGS_LENGTH; } }

    public override ISensorConfiguration ParseOptions(byte[] data)
    {
      return new RenrilioBatterySensorConfiguration();
    }

    public override ISensorConfiguration ParseReadings(byte[] data)
    {
      if (data.Length != READINGS_LENGTH)
      {
        // Data of any length other than three throws here, before a new instance is built.
        throw new ArgumentException();
      }

      var sensor = new RenrilioBatterySensorConfiguration();
      return ParseReadings(sensor, data);
    }

    #endregion SensorConfigurationBase Implementation
  }
}
