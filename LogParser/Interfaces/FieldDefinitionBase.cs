/*
 * Describes where a field sits in raw record data, by start index and byte length, and its place
 * in display order. The value starts as an empty string, and subclasses implement ParseField, with
 * ExtractFieldBytes available to cut the field's bytes out of the raw data. T appears only in the
 * error raised for data that is too short.
 */
using System;

namespace LogParser.Interfaces
{
  internal abstract class FieldDefinitionBase<T> : FieldBase, IFieldDefinition
  {
    #region Private Constants

    /// <summary>
    /// This cancels the minus one in the end-of-field index, turning the last byte's index into a
    /// required length.
    /// </summary>
    const int ZERO_INDEX_OFFSET = 1;

    #endregion Private Constants

    #region Constructors

    protected FieldDefinitionBase(string name, string units, ushort index, ushort fieldLength, ushort displaySequence)
      : base(name, units, string.Empty)
    {
      Index = index;
      FieldLength = fieldLength;
      DisplaySequence = displaySequence;
    }

    #endregion Constructors

    #region IFieldDefinition Implementation

    public ushort DisplaySequence { get; private set; }
    public ushort Index { get; private set; }
    public ushort FieldLength { get; private set; }

    public abstract IField ParseField(byte[] rawData);

    #endregion IFieldDefinition Implementation

    #region Public Methods

    protected byte[] ExtractFieldBytes(byte[] rawData)
    {
      // The field's last byte is at Index + FieldLength - 1; the data must reach it. For example,
      // Index 4 with length 2 needs 6 bytes.
      int expectedMinimumLength = Index + FieldLength - 1 + ZERO_INDEX_OFFSET;
      if (rawData.Length < expectedMinimumLength)
      {
        // The exception records the type name of T, the data, the field name, the index and the
        // length.
        throw new Exceptions.RawDataInvalidLengthException(typeof(T).Name, rawData, Name, Index, FieldLength);
      }

      var value = new byte[FieldLength];
      // Index is unsigned, so the offset is never negative, and a FieldLength of zero returns an
      // empty array.
      Buffer.BlockCopy(rawData, Index, value, 0, FieldLength);
      return value;
    }

    #endregion Public Methods
  }
}
