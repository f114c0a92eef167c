/*
 * Implements IFixtureControl without any hardware: every operation returns FixtureControlResult.Ok
 * at once, and the only state is the serial number stored by Initialize and returned by
 * SerialNumber.
 */
using FixtureControl.Interface;
using FixtureControl.Interface.Enums;

namespace FixtureControl.Dummy
{
    public class FixtureControlDummy: IFixtureControl
    {
        private string _serialNumber;

        public FixtureControlResult Initialize(string serialnumber)
        {
            // SerialNumber is null until Initialize runs; calling it again overwrites the value.
            _serialNumber = serialnumber;
            return FixtureControlResult.Ok;
        }

        public string Name => "Dummy FixtureControl";
        public string SerialNumber => _serialNumber;

        /// <summary>
        /// The stamp type is ignored.
        /// </summary>
        public FixtureControlResult LowerStamp(Stamp type)
        {
            return FixtureControlResult.Ok;
        }

        public FixtureControlResult ClearStamp()
        {
            return FixtureControlResult.Ok;
        }

        public FixtureControlResult CurrentStatus(TestStatus testStatus)
        {
            return FixtureControlResult.Ok;
        }

        /// <summary>
        /// Returns at once without waiting.
        /// </summary>
        public FixtureControlResult WaitForTestToStart()
        {
            return FixtureControlResult.Ok;
        }
    }
}
