/*
 * A log record exposing its byte length and source bytes.
 */
namespace LogParser.Interfaces
{
    public interface IDataLogRecord
    {
        int Length { get; }
        byte[] OriginalBytes { get; }
    }
}
