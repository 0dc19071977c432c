using System;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace LogParser.Exceptions
{
    /// <summary>
    /// A field error raised specifically when the raw data has the wrong length; the message format
    /// comes from the base class.
    /// </summary>
    [Serializable]
    public class RawDataInvalidLengthException : FieldDataInvalidException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RawDataInvalidLengthException"/> class.
        /// </summary>
        /// <param name="rawData">The raw data.</param>
        /// <param name="fieldName">Name of the field.</param>
        /// <param name="fieldIndex">Index of the field.</param>
        /// <param name="expectedFieldLength">Expected length of the field.</param>
        public RawDataInvalidLengthException(byte[] rawData, string fieldName, ushort fieldIndex,
                                             ushort expectedFieldLength)
            : this(string.Empty, rawData, fieldName, fieldIndex, expectedFieldLength, null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RawDataInvalidLengthException"/> class.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="rawData">The raw data.</param>
        /// <param name="fieldName">Name of the field.</param>
        /// <param name="fieldIndex">Index of the field.</param>
        /// <param name="expectedFieldLength">Expected length of the field.</param>
        public RawDataInvalidLengthException(string message, byte[] rawData, string fieldName, ushort fieldIndex,
                                             ushort expectedFieldLength)
            : this(message, rawData, fieldName, fieldIndex, expectedFieldLength, null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RawDataInvalidLengthException"/> class.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="rawData">The raw data.</param>
        /// <param name="fieldName">Name of the field.</param>
        /// <param name="fieldIndex">Index of the field.</param>
        /// <param name="expectedFieldLength">Length of the expected field.</param>
        /// <param name="inner">The inner.</param>
        public RawDataInvalidLengthException(string message, byte[] rawData, string fieldName, ushort fieldIndex,
                                             ushort expectedFieldLength, Exception inner)
            : base(message, rawData, fieldName, fieldIndex, expectedFieldLength, inner)
        {
        }

        /// <summary>
        /// Needed so the exception survives serialization across boundaries, as the base type is
        /// serializable.
        /// </summary>
        protected RawDataInvalidLengthException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
