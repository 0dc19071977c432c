/*
 * One block of a log file: header, marker, raw data and record count. Parse decodes the data
 * against a product's sensors.
 */
using Common.Logging;
using LogParser.Domain;

namespace LogParser.Interfaces
{
    public interface ILogBlock
    {
        ILogFileHeader Header { get; }
        string MarkerString { get; }
        byte[] MarkerBytes { get; }
        byte[] BlockData { get; }
        int RecordCount { get; }
        ParseResult Parse(byte[] blockData, IProduct configurationBlock, ILog logger);
        void ClearRecords();
    }
}
