/*
 * Pairs a one-character log header code with its description, both fixed at construction.
 */
using LogParser.Interfaces;

namespace LogParser.Domain
{
    public class LogFileHeaderType : ILogFileHeader
    {
        public LogFileHeaderType(char headerCode, string description)
        {
            Code = headerCode;
            Description = description;
        }

        public char Code { get; private set; }
        public string Description { get; private set; }
    }
}
