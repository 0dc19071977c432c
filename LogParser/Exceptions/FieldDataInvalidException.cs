using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Text;
using LogParser.Utilities;

namespace LogParser.Exceptions
{
    /// <summary>
    /// Raised when a field's raw bytes cannot be interpreted; the message always lists the bytes,
    /// field name, index and expected length.
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1032:ImplementStandardExceptionConstructors",
        Justification = "By design. Supplied ctors."),
     Serializable]
    public class FieldDataInvalidException : Exception
    {
        public FieldDataInvalidException(byte[] fieldData, string fieldName, ushort fieldIndex,
                                         ushort expectedFieldLength)
            : this(string.Empty, fieldData,
                   fieldName, fieldIndex, expectedFieldLength, null)
        {
        }

        public FieldDataInvalidException(string message, byte[] fieldData, string fieldName, ushort fieldIndex,
                                         ushort expectedFieldLength)
            : this(message, fieldData, fieldName,
                   fieldIndex, expectedFieldLength, null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FieldDataInvalidException"/> class.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="fieldData">The RAW field data.</param>
        /// <param name="fieldName">Name of the field.</param>
        /// <param name="fieldIndex">Index of the field.</param>
        /// <param name="expectedFieldLength">Length of the expected field.</param>
        /// <param name="inner">The inner.</param>
        public FieldDataInvalidException(string message, byte[] fieldData, string fieldName, ushort fieldIndex,
                                         ushort expectedFieldLength, Exception inner)
            : base(generateMessage(message, fieldData, fieldName, fieldIndex, expectedFieldLength), inner)
        {
            FieldData = fieldData;
            FieldName = fieldName;
            FieldIndex = fieldIndex;
            ExpectedFieldLength = expectedFieldLength;
        }

        protected FieldDataInvalidException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Gets the field data.
        /// </summary>
        /// <value>The field data.</value>
        public byte[] FieldData { get; private set; }

        /// <summary>
        /// Gets the name of the field.
        /// </summary>
        /// <value>The name of the field.</value>
        public string FieldName { get; private set; }

        /// <summary>
        /// Gets the index of the field.
        /// </summary>
        /// <value>The index of the field.</value>
        public ushort FieldIndex { get; private set; }

        /// <summary>
        /// Gets the length of the expected field.
        /// </summary>
        /// <value>The length of the expected field.</value>
        public ushort ExpectedFieldLength { get; private set; }

        /// <summary>
        /// Bytes are appended as decimal numbers with no separator, so {1, 23} and {12, 3} both
        /// print "123".
        /// </summary>
        private static string generateMessage(string message, ICollection<byte> fieldData, string fieldName,
                                              ushort fieldIndex, ushort expectedFieldLength)
        {
            // Null and empty data share the same placeholder text.
            string fieldValue = @"NULL or empty";

            if (fieldData != null && fieldData.Count > 0)
            {
                var byteString = new StringBuilder();
                foreach (byte b in fieldData)
                {
                    byteString.Append(b);
                }

                fieldValue = byteString.ToString();
            }

            if (string.IsNullOrWhiteSpace(fieldName))
            {
                fieldName = @"NULL or empty";
            }

            // A caller message goes on its own line above the values line; a blank message is left
            // off with no leading newline.
            if (!string.IsNullOrWhiteSpace(message))
            {
                message += Environment.NewLine;
            }

            return message +
                   string.Format("Values: Bytes='{0}', FieldName='{1}', FieldIndex='{2}', ExpectedFieldLength='{3}'",
                                 fieldValue, fieldName, fieldIndex, expectedFieldLength);
        }
    }
}
