/*
 * Product model: identity, log name, ordered sensor configurations and an event-record parser.
 */
using LogParser.Domain;

namespace LogParser.Interfaces
{
    public interface IProduct
    {
        Product Product { get; }
        string LogName { get; }
        ISensorConfiguration[] SensorConfigurations { get; }
        IDataLogEvent Parse(byte[] dataBlock, int index);
    }
}
