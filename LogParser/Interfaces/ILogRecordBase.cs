/*
 * Base contract for log records that carry a timestamp.
 */
using System;

namespace LogParser.Interfaces
{
    public interface ILogRecordBase
    {
        DateTime RecordDate { get; }
    }
}
