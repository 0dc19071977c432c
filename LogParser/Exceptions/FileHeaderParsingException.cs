using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace LogParser.Exceptions
{
    /// <summary>
    /// Wraps a failure while reading a log file header, keeping the cause as the inner exception.
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1032:ImplementStandardExceptionConstructors",
        Justification =
            "There is no need to have all the ctors in the exception.  Only the string ones and the serialization ctor."),
     Serializable]
    public class FileHeaderParsingException : Exception
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FileHeaderParsingException"/> class.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="inner">The inner.</param>
        public FileHeaderParsingException(string message, Exception inner) : base(message, inner)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FileHeaderParsingException"/> class.
        /// </summary>
        /// <param name="info">The info.</param>
        /// <param name="context">The context.</param>
        protected FileHeaderParsingException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
