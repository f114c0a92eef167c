/*
 * Stamp argument for LowerStamp; it declares no members, so callers pass default.
 */
namespace FixtureControl.Interface.Enums
{
    public enum Stamp
    {
    }
}
