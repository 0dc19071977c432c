/*
 * Base for four-byte data log events. The first byte carries the sensor identifier, the second
 * byte holds the event code in its low six bits and pass/fail in its top two bits, and the last
 * two bytes hold a 16-bit data value. Subclasses call ParseGeneric with an offset into a data
 * block to fill these properties. IsDataLogSensorEvent tests a first byte against range identifier
 * 3 through DataLogRecordBase.IsDataLogSensorRecord.
 */
using System;
using LogParser.Interfaces;

namespace LogParser.Domain
{
  public abstract class DataLogEventBase : DataLogRecordBase, IDataLogEvent
  {
    #region Protected Constants

    /// <summary>
    /// This range identifier is the one IsDataLogSensorEvent passes on to mark a first byte as an
    /// event.
    /// </summary>
    protected const byte RangeIdentifier = 3;
    protected const int EVENT_CODE_INDEX = 1;
    protected const int EVENT_CODE_LENGTH = 1;
    protected const int EVENT_DATA_INDEX = 2;
    protected const int EVENT_DATA_LENGTH = 2;

    #endregion Protected Constants

    #region Constructors

    protected DataLogEventBase() : this(0, 0, EventPassFail.NotApplicable, 0, null)
    {
    }

    protected DataLogEventBase(byte sensorNum, byte eventCode, EventPassFail eventStatus, ushort eventData,
      byte[] originalBytes)
    {
      SensorNum = sensorNum;
      EventTypeCode = eventCode;
      EventStatus = eventStatus;
      EventData = eventData;
      OriginalBytes = originalBytes;
      IsRestricted = false;
      // With no bytes, Length falls back to EVENT_DATA_LENGTH (2). Otherwise it is the byte count.
      Length = OriginalBytes == null ? EVENT_DATA_LENGTH : OriginalBytes.Length;
    }

    #endregion Constructors

    #region IDataLogEvent Implementation

    public byte SensorNum { get; protected set; }
    public byte EventTypeCode { get; protected set; }
    public EventPassFail EventStatus { get; protected set; }
    public bool HasEventData { get; protected set; }
    public ushort EventData { get; protected set; }
    public bool IsRestricted { get; protected set; }

    #endregion IDataLogEvent Implementation

    #region Public Methods

    public static bool IsDataLogSensorEvent(byte firstByte)
    {
      return DataLogRecordBase.IsDataLogSensorRecord(firstByte, RangeIdentifier);
    }

    protected bool ParseGeneric(byte[] dataBlock, int index)
    {
      const int eventCodeMaskEight = 0x3F;
      const int passFailMaskEight = 0xC0;

      try
      {
        // Four bytes are copied starting at index. If fewer remain, BlockCopy throws and the
        // method returns false, but by then OriginalBytes has already been replaced by the new
        // zeroed buffer while the other properties keep their earlier values.
        OriginalBytes = new byte[EVENT_DATA_INDEX + EVENT_DATA_LENGTH];
        Buffer.BlockCopy(dataBlock, index, OriginalBytes, 0, OriginalBytes.Length);

        SensorNum = (byte)GetRecordIdentifier(OriginalBytes[0]);
        EventTypeCode = (byte)(OriginalBytes[EVENT_CODE_INDEX] & eventCodeMaskEight);
        // For example, a code byte of 0x85 gives event code 5 and pass/fail status 2.
        EventStatus = (EventPassFail)((OriginalBytes[EVENT_CODE_INDEX] & passFailMaskEight) >> 6);

        var value = new byte[EVENT_DATA_LENGTH];
        Buffer.BlockCopy(OriginalBytes, EVENT_DATA_INDEX, value, 0, EVENT_DATA_LENGTH);
        // The two data bytes are read in the machine's byte order.
        EventData = BitConverter.ToUInt16(value, 0);

        return true;
      }
      catch (Exception)
      {
        return false;
      }
    }

    #endregion Public Methods

    #region Object Overrides

    public override abstract string ToString();

    #endregion Object Overrides
  }
}
