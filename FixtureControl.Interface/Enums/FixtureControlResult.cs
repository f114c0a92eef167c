/*
 * Outcome code returned by fixture operations; its only value is Ok.
 */
namespace FixtureControl.Interface.Enums
{
    public enum FixtureControlResult
    {
        Ok
    }
}
