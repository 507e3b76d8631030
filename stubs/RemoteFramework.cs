// Stand-in for the remote framework's assembly, which cannot be had: only the two types that the
// application uses, with the members that it calls.
using System;

namespace Agilent.Infiniium.AppFW.Remote
{
    /// <summary>
    /// Marks the static, parameterless method through which the framework creates an application's utility.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class UtilityFactoryMethodAttribute : Attribute
    {
    }
}

namespace Agilent.Infiniium.AppFW.Remote.Advanced
{
    /// <summary>
    /// What an application exposes to the remote framework: its names and its test name and id mapping.
    /// </summary>
    public interface IRemoteAppUtilities
    {
        string Name { get; }

        string ApplicationName { get; }

        int TestNameToId(string test);

        string TestIdToName(int testID);
    }
}
