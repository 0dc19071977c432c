/*
 * Models the four 0xFF bytes that end a data log as an IDataLogRecord whose Length is 4.
 * IsEndOfLogMarker checks for that pattern at a given offset.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LogParser.Utilities;
using LogParser.Interfaces;

namespace LogParser.Domain
{
  public class EndOfLogMarker : IDataLogRecord
  {
    #region Private Constants

    private static readonly List<byte> _contents = new List<byte> { 0xFF, 0xFF, 0xFF, 0xFF };

    #endregion Private Constants

    #region Constructors

    public EndOfLogMarker()
    {
      // ToArray gives each instance its own array, so changing one instance's OriginalBytes never
      // touches the shared list.
      OriginalBytes = _contents.ToArray();
    }

    #endregion Constructors

    #region Public Properties

    public static byte[] Contents { get { return _contents.ToArray(); } }

    #endregion Public Properties

    #region IDataLogRecord Implementation

    public int Length { get { return _contents.Count; } }
    public byte[] OriginalBytes { get; private set; }

    #endregion IDataLogRecord Implementation
    
    #region Public Methods

    /// <summary>
    /// The result is false when fewer than four bytes remain at index, and also when the check
    /// throws, for example on a null array.
    /// </summary>
    public static bool IsEndOfLogMarker(byte[] dataLog, uint index)
    {
      try
      {
        return dataLog.ContainsAt(_contents.ToArray(), index);
      }
      catch (Exception)
      {
        return false;
      }
    }

    public override string ToString()
    {
      return "End of File (EOF)";
    }

    #endregion Public Methods
  }
}
