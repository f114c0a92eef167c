/*
 * xUnit tests for the dummy fixture and FixtureFactory. A null or empty path gives the dummy, the
 * dummy's own assembly yields the dummy, and an assembly lacking an implementation throws. The
 * dummy stores the serial number and answers Ok to every call.
 */
using System;
using FixtureControl.Dummy;
using FixtureControl.Factory;
using FixtureControl.Interface;
using FixtureControl.Interface.Enums;
using Xunit;

namespace FixtureControl.Tests
{
    public class FixtureControlTests
    {
        [Fact]
        public void DummyKeepsSerialNumberAndReportsOk()
        {
            var fixture = new FixtureControlDummy();
            // Before Initialize the serial number is still null.
            Assert.Null(fixture.SerialNumber);
            Assert.Equal(FixtureControlResult.Ok, fixture.Initialize("SN-1"));
            Assert.Equal("SN-1", fixture.SerialNumber);
            Assert.Equal(FixtureControlResult.Ok, fixture.WaitForTestToStart());
            Assert.Equal(FixtureControlResult.Ok, fixture.CurrentStatus(default(TestStatus)));
            Assert.Equal(FixtureControlResult.Ok, fixture.LowerStamp(default(Stamp)));
            Assert.Equal(FixtureControlResult.Ok, fixture.ClearStamp());
        }

        [Fact]
        public void NoDllPathGivesDummy()
        {
            Assert.IsType<FixtureControlDummy>(new FixtureFactory().CreateFixture(null));
            Assert.IsType<FixtureControlDummy>(new FixtureFactory().CreateFixture(""));
            Assert.IsType<FixtureControlDummy>(FixtureFactory.CreateDummyFixture());
        }

        [Fact]
        public void DllWithImplementationGivesThatType()
        {
            // The dummy's own assembly file serves as the DLL the factory loads.
            var path = typeof(FixtureControlDummy).Assembly.Location;
            Assert.IsType<FixtureControlDummy>(new FixtureFactory().CreateFixture(path));
        }

        [Fact]
        public void DllWithoutImplementationThrowsNamingPath()
        {
            // The interface assembly holds no implementing class.
            var path = typeof(IFixtureControl).Assembly.Location;
            // Assert.Throws requires exactly System.Exception, not a subclass, and the message
            // must contain the path.
            var error = Assert.Throws<Exception>(() => new FixtureFactory().CreateFixture(path));
            Assert.Contains(path, error.Message);
        }
    }
}
