/*
 * Checks the FB-DIMM remote utility the way the remote framework would reach it: it loads the
 * application's assembly, invokes the one public static method marked with the factory attribute,
 * and asserts on the names and test name/id mapping it returns. Each test builds a fresh utility
 * through the shared helper.
 */
using System;
using System.Linq;
using System.Reflection;
using Agilent.Infiniium.AppFW.Remote;
using Agilent.Infiniium.AppFW.Remote.Advanced;
using Xunit;

namespace Agilent.Infiniium.Apps.FBDIMM.Remote.Tests
{
    public class RemoteAppUtilitiesTests
    {
        // Reaches the utility as the remote framework does: through the attribute on a public static method.
        private static IRemoteAppUtilities CreateThroughFactory()
        {
            // Single throws when no public static method, or more than one, carries the attribute,
            // so either case fails every test.
            MethodInfo factory = Assembly.Load("Agilent.Infiniium.Apps.FBDIMM.Remote").GetTypes()
                .SelectMany(type => type.GetMethods(BindingFlags.Public | BindingFlags.Static))
                .Single(method => method.IsDefined(typeof(UtilityFactoryMethodAttribute), false));
            return (IRemoteAppUtilities)factory.Invoke(null, null);
        }

        [Fact]
        public void FactoryFoundThroughAttributeGivesTheApplicationNames()
        {
            IRemoteAppUtilities utility = CreateThroughFactory();

            Assert.Equal("FB-DIMM Test", utility.Name);
            Assert.Equal("FBDIMMTest", utility.ApplicationName);
        }

        [Fact]
        public void TestNameToIdIgnoresCaseAndRejectsUnknownNames()
        {
            IRemoteAppUtilities utility = CreateThroughFactory();

            Assert.Equal(11100, utility.TestNameToId("refclk_dutycycle"));
            Assert.Throws<ArgumentException>(() => utility.TestNameToId("nosuchtest"));
        }

        [Fact]
        public void TestIdToNameGivesTheNameOrNullForAnIdNoTestHas()
        {
            IRemoteAppUtilities utility = CreateThroughFactory();

            Assert.Equal("TX_Diff_RiseTime_Rg_o", utility.TestIdToName(21910));
            // Unknown ids give null rather than throwing, unlike unknown names in TestNameToId.
            Assert.Null(utility.TestIdToName(150));
        }
    }
}
