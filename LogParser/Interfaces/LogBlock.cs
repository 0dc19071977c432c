/*
 * Base class for parsed log sections. The constructor fixes the header and builds an eight-byte
 * section marker from its code. Subclasses implement Parse, RecordCount and ClearRecords over
 * BlockData.
 */
using System;
using Common.Logging;
using LogParser.Domain;

namespace LogParser.Interfaces
{
    public abstract class LogBlock : ILogBlock
    {
        public const string LOG_FILE_SECTION_COMMON_DENOTATION = "FF9393FF";
        public const string LOG_FILE_SECTION_DENOTATION = "FF9393FF [{0}]";
        public const string LOG_FILE_END_OF_SECTION = "0xFFFFFFFF";

        #region ILogBlock Members

        public ILogFileHeader Header { get; private set; }

        /// <summary>
        /// Built from the header code, so the event log header 'E' gives "FF9393FF [E]".
        /// </summary>
        public string MarkerString { get { return string.Format(LOG_FILE_SECTION_DENOTATION, Header.Code); } }

        public byte[] MarkerBytes { get; private set; }

        public byte[] BlockData { get; protected set; }

        public abstract int RecordCount { get; }

        public abstract ParseResult Parse(byte[] blockData, IProduct configurationBlock, ILog logger);

        public abstract void ClearRecords();

        #endregion

        protected LogBlock(ILogFileHeader headerType)
        {
            // Rejects a null header at once, because Header, MarkerString and MarkerBytes all
            // depend on it.
            if (headerType == null)
            {
                throw new ArgumentNullException("headerType");
            }

            Header = headerType;
            // The layout is FF 93 93 FF, '[', code, ']', space, and index 5 holds zero until the
            // next line writes the header code there.
            var markerBytes = new byte[] {0xff, 0x93, 0x93, 0xff, (byte) '[', 0x00, (byte) ']', (byte) ' '};
            markerBytes[5] = Convert.ToByte(Header.Code);
            MarkerBytes = markerBytes;
        }
    }
}
