/*
 * A field with layout data that parses its value from raw bytes.
 */
namespace LogParser.Interfaces
{
    internal interface IFieldDefinition : IField
    {
        ushort DisplaySequence { get; }
        ushort Index { get; }
        ushort FieldLength { get; }
        IField ParseField(byte[] rawData);
    }
}
