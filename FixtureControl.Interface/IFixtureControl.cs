/*
 * Contract for a test fixture that is initialized with a serial number and then drives stamping,
 * status reports and test-start waits, each returning a FixtureControlResult.
 */
using FixtureControl.Interface.Enums;

namespace FixtureControl.Interface
{
    public interface IFixtureControl
    {
        FixtureControlResult Initialize(string serialnumber);
        string Name { get; }
        string SerialNumber { get; }
        FixtureControlResult LowerStamp(Stamp type);
        FixtureControlResult ClearStamp();
        FixtureControlResult CurrentStatus(TestStatus testStatus);
        FixtureControlResult WaitForTestToStart();
    }
}
