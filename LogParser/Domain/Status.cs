/*
 * Holds a pair of progress counters; Clone gives a shallow copy, which is enough because both
 * members are integers.
 */
namespace LogParser.Domain
{
    public class Status
    {
        public int CurrentRecordNumber { get; set; }
        public int TotalRecordCount { get; set; }

        public Status Clone()
        {
            return (Status)MemberwiseClone();
        }
    }
}
