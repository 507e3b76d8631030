// Plays the remote framework's part, which cannot be had: it finds the application's utility through
// the [UtilityFactoryMethod] attribute and converts the test names given on the command line, as a
// remote client would send them.
using System;
using System.Linq;
using System.Reflection;
using Agilent.Infiniium.AppFW.Remote;
using Agilent.Infiniium.AppFW.Remote.Advanced;

MethodInfo factory = Assembly.Load("Agilent.Infiniium.Apps.FBDIMM.Remote").GetTypes()
    .SelectMany(type => type.GetMethods(BindingFlags.Public | BindingFlags.Static))
    .Single(method => method.IsDefined(typeof(UtilityFactoryMethodAttribute), false));
IRemoteAppUtilities utility = (IRemoteAppUtilities)factory.Invoke(null, null);

Console.WriteLine($"Name: {utility.Name}");
Console.WriteLine($"ApplicationName: {utility.ApplicationName}");

foreach (string test in args)
{
    try
    {
        int id = utility.TestNameToId(test);
        string name = utility.TestIdToName(id);
        Console.WriteLine($"\"{test}\": id {id}, {(name == null ? "no test has this id" : "name " + name)}");
    }
    catch (ArgumentException e)
    {
        Console.WriteLine($"\"{test}\": {e.Message}");
    }
}
