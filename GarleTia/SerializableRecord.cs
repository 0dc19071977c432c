/// <summary>
/// RenrilioPump calls Parse and Generate with zero for every uint argument and copies 0x100 bytes of
/// each result.
/// </summary>
interface SerializableRecord
{
    /// <summary>
    /// Parse a section of memory
    /// </summary>
    bool Parse(byte[] mem, uint index, uint len);

    /// <summary>
    /// Build memory for a section of settings
    /// </summary>
    byte[] Generate(uint len);

    /// <summary>
    /// Restores factory defaults
    /// </summary>
    void FactoryDefaults();

    /// <summary>
    /// A string representation of the struct
    /// </summary>
    string ToString();

    string Header();

    uint UserLen { get; }
    uint FactoryLen { get; }
    uint FullLen { get; }
}
