/*
 * A numbered sensor option holding an integer value, plus display data: units, decimals,
 * multiplier, format and text.
 */
namespace LogParser.Interfaces
{
    public interface INumericOption
    {
        string OptionName { get; }
        byte Index { get; }
        bool Restricted { get; }
        int Value { get; set; }
        string Units { get; }
        short DecimalPlaces { get; }
        bool ShowUnits { get; }
        short Multiplier { get; }
        string ValueString { get; }
        string NumberFormat { get; }
    }
}
