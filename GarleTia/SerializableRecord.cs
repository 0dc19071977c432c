/// <summary>
/// RenrilioPump calls Parse and Generate with zero for every uint argument and copies 0x100 bytes of
/// each result.
/// </summary>
interface SerializableRecord
{
    /// <summary>
    /// Parse a section of memory
    /// </summary>
    bool Parse(byte[] p0, uint p1, uint p2);

    /// <summary>
    /// Build memory for a section of settings
    /// </summary>
    byte[] Generate(uint p0);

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
