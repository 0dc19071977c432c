/*
 * A named option bit with an on/off state, display strings and a restriction marker.
 */
namespace LogParser.Interfaces
{
    public interface IFlagOption
    {
        string FlagName { get; }
        bool On { get; set; }
        byte BitIndex { get; }
        string TrueValue { get; }
        string FalseValue { get; }
        string OnString { get; }
        bool Restricted { get; }
    }
}
