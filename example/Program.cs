/*
 * Console demo that builds a fixture and initializes it with an optional serial number from the
 * second argument. It then calls each operation once and prints each result.
 */
using System;
using FixtureControl.Factory;
using FixtureControl.Interface.Enums;

namespace FixtureControl.Example
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            // Without a first argument null is passed, and the factory returns the dummy fixture.
            var fixture = new FixtureFactory().CreateFixture(args.Length > 0 ? args[0] : null);
            Console.WriteLine($"Initialize: {fixture.Initialize(args.Length > 1 ? args[1] : null)}");
            Console.WriteLine($"Name: {fixture.Name}, SerialNumber: {fixture.SerialNumber}");
            Console.WriteLine($"WaitForTestToStart: {fixture.WaitForTestToStart()}");
            Console.WriteLine($"CurrentStatus: {fixture.CurrentStatus(default(TestStatus))}");
            Console.WriteLine($"LowerStamp: {fixture.LowerStamp(default(Stamp))}");
            Console.WriteLine($"ClearStamp: {fixture.ClearStamp()}");
        }
    }
}
