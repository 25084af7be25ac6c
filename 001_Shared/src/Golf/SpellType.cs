/*
 * Spell kinds, with Unknown = 0 as the unset value.
 */
namespace Shared.Golf
{
    public enum SpellType
    {
        Unknown = 0,
        Wind,
        Rewind,
        Flashbang,
        WindModifier,
    }
}
