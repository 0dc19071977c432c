/*
 * Holds a configuration log block as raw bytes without interpreting them: Parse stores the block
 * and always reports success, Config returns that same array, and RecordCount is one while bytes
 * are held and zero after ClearRecords.
 */
using Common.Logging;
using LogParser.Interfaces;

namespace LogParser.Domain
{
    public class ConfigBlock : LogBlock
    {
        public ConfigBlock() : base(LogFileHeaderTypeFactory.ConfigLogHeader) {}

        public byte[] Config
        {
            get { return BlockData; }
        }

        public override int RecordCount
        {
            get
            {
                if (BlockData != null)
                    return 1;
                return 0;
            }
        }

        public override ParseResult Parse(byte[] blockData, IProduct configurationBlock, ILog logger)
        {
            BlockData = blockData;
            return ParseResult.Success;
        }

        public override void ClearRecords()
        {
            BlockData = null;
        }
    }
}
