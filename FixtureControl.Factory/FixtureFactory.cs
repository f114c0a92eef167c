/*
 * Returns an IFixtureControl: null or empty paths get a dummy, otherwise the first concrete type
 * in the DLL that implements the interface is created through its parameterless constructor.
 */
using System;
using System.Reflection;

namespace FixtureControl.Factory
{
    public class FixtureFactory
    {
        public Interface.IFixtureControl CreateFixture(string dllPath)
        {
            if(string.IsNullOrEmpty(dllPath)) return new Dummy.FixtureControlDummy();

            // Only the assembly name is read from the file, so the load goes by that name, not the
            // path.
            var assembly = Assembly.Load(AssemblyName.GetAssemblyName(dllPath));

            Type toCheck = typeof(Interface.IFixtureControl);

            foreach (var type in assembly.GetTypes())
            {
                if (!type.IsInterface && !type.IsAbstract && type.GetInterface(toCheck.FullName) != null)
                {
                    return (Interface.IFixtureControl)Activator.CreateInstance(type);
                }
            }

            // Reached only when no concrete type implements the interface.
            throw new Exception($"FixtureControl.Fixture.FixtureFactory: Failed to find type implementing IFixtureControl in assembly '{dllPath}'");
        }

        public static Interface.IFixtureControl CreateDummyFixture()
        {
            return new Dummy.FixtureControlDummy();
        }
    }
}
