/*
 * Status argument for CurrentStatus; it has no members, so callers pass default(TestStatus).
 */
namespace FixtureControl.Interface.Enums
{
    public enum TestStatus
    {
    }
}
