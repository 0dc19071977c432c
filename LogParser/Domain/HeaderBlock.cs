/*
 * Reads the text header at the start of a log file, which has four lines: product name, firmware
 * version, serial with an optional user id, and a date/time. Parse(byte[]) finds the fourth
 * newline, decodes the bytes before it as UTF-8, splits them into lines, and hands them with the
 * header's byte count to the protected Parse. The protected Parse validates and trims the fields
 * and builds the HeaderBlock. BytesRead tells callers where the data after the header begins.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using System.Text;
using Common.Logging;
using LogParser.Exceptions;
using LogParser.Utilities;
using LogParser.Interfaces;

namespace LogParser.Domain
{
  public class HeaderBlock
  {
    #region Private Constants

    /// <summary>
    /// This uses the platform's Environment.NewLine, so a file written with other line endings will
    /// not match.
    /// </summary>
    private static readonly byte[] _newLine = Encoding.UTF8.GetBytes(Environment.NewLine);
    public const int EXPECTED_HEADER_LINES = 4;

    private const int MAX_PRODUCT_NAME_LENGTH = 128;

    public const string DATE_TIME_FORMAT = "yyyy-MM-dd HH:mm:ss";

    #endregion Private Constants

    #region Constructors

    public HeaderBlock(string productName, string firmwareVersion, string serial, string userId, DateTime logDateTime, int bytesRead)
    {
      ProductName = productName;
      FirmwareVersion = firmwareVersion;
      Serial = serial;
      UserId = userId;
      LogDateTime = logDateTime;
      BytesRead = bytesRead;
    }

    #endregion Constructors

    #region Public Properties

    public string ProductName { get; private set; }

    public string FirmwareVersion { get; private set; }

    public string Serial { get; private set; }

    public string UserId { get; private set; }

    public DateTime LogDateTime { get; private set; }

    public int BytesRead { get; private set; }

    #endregion Public Properties
    
    #region Protected Methods
    protected static HeaderBlock Parse(IList<string> headerLines, int bytesRead)
    {
      // The count check sits outside the try block, so this ArgumentException is not wrapped in
      // FileHeaderParsingException.
      if (headerLines.Count() != EXPECTED_HEADER_LINES)
      {
        throw new ArgumentException("Header does not contain enough lines.");
      }

      string productName = headerLines[0];
      string firmwareVersion = headerLines[1];
      // The line is split at the first space only: "SN1 field two" gives serial "SN1" and user id
      // "field two", and a line with no space gives an empty user id.
      string[] serialParts = headerLines[2].Split(new[] { ' ' }, 2); //splitting serial and userId
      string serial = serialParts[0];
      string userId = serialParts.Length == 2 ? serialParts[1] : string.Empty;
      string logDateString = headerLines[3];

      // Every exception inside the try, including the ArgumentExceptions below, is rethrown as
      // FileHeaderParsingException with the original as the inner exception.
      try
      {
        if (string.IsNullOrEmpty(productName))
        {
          throw new ArgumentException("Product Name is empty.");
        }
        // The length is checked before trimming, so leading and trailing spaces count toward the
        // 128-character limit.
        if (productName.Length > MAX_PRODUCT_NAME_LENGTH)
        {
          throw new ArgumentException("Product Name is too long.");
        }
        if (string.IsNullOrEmpty(firmwareVersion))
        {
          throw new ArgumentException("Firmware Version is empty.");
        }
        if (string.IsNullOrEmpty(serial))
        {
          throw new ArgumentException("Serial is empty.");
        }
        if (string.IsNullOrEmpty(logDateString))
        {
          throw new ArgumentException("Date/Time is empty.");
        }

        //trim beginning/ending whitespace
        productName = productName.Trim();
        firmwareVersion = firmwareVersion.Trim();
        serial = serial.Trim();
        userId = userId.Trim();

        DateTime headerDateTime;
        // The date must match yyyy-MM-dd HH:mm:ss exactly in the invariant culture, and
        // DateTimeStyles.None leaves its Kind unspecified.
        bool success = DateTime.TryParseExact(logDateString.Trim(), DATE_TIME_FORMAT, CultureInfo.InvariantCulture,
                                              DateTimeStyles.None, out headerDateTime);
        if (!success)
        {
          throw new ArgumentException(string.Format("Unable to parse the Date/Time: {0}.", logDateString.Trim()));
        }

        return new HeaderBlock(productName, firmwareVersion, serial, userId, headerDateTime, bytesRead);
      }
      catch (Exception ex)
      {
        throw new FileHeaderParsingException("Unable to parse log file headerType.", ex);
      }
    }

    #endregion Protected Methods

    #region Public Methods

    public static HeaderBlock Parse(byte[] data)
    {
      // This finds the start of the fourth newline. If the header lines are 10, 6, 8 and 19 bytes
      // with a two-byte newline, the fourth newline starts at 49.
      int headerEndIndex = data.IndexOfArray(_newLine, 0, EXPECTED_HEADER_LINES);
      if (headerEndIndex == -1)
      {
        // The header does not contain four newlines.
        throw new System.Exception("Unable to parse log file headerType.");
      }

      var headerBytes = new byte[headerEndIndex];
      Buffer.BlockCopy(data, 0, headerBytes, 0, headerBytes.Length);
      string fileContents = Encoding.UTF8.GetString(headerBytes);
      // Splitting on each newline character and dropping empty entries removes blank lines. A
      // header with an empty line therefore gives fewer than four strings and fails the count
      // check.
      var headerStrings = fileContents.Split(Environment.NewLine.ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
      // BytesRead includes the last newline. In the example above it is 49 + 2 = 51.
      return Parse(headerStrings, headerEndIndex + _newLine.Length);
    }

    /// <summary>
    /// The text leaves out UserId and has no trailing newline.
    /// </summary>
    public override string ToString()
    {
      var retVal = new StringBuilder();

      retVal.AppendLine(ProductName);
      retVal.AppendLine(FirmwareVersion);
      retVal.AppendLine(Serial);
      retVal.Append(LogDateTime.ToString(DATE_TIME_FORMAT));
      return retVal.ToString();
    }
    #endregion Public Methods
  }
}
