/*
 * A named value with units and a text form.
 */
namespace LogParser.Interfaces
{
    public interface IField
    {
        string Name { get; }
        string Units { get; }
        object Value { get; }
        string ToString();
    }
}
