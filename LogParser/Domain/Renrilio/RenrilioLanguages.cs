/*
 * Display languages; EnumOption shows the language setting by these names.
 */
namespace LogParser.Domain.Renrilio
{
    public enum RenrilioLanguages
    {
        English = 0,
        German = 1,
        French = 2,
        Spanish = 3,
        Italian = 4,
        Portuguese = 5
    }
}
