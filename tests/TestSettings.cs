using System;
using System.Runtime.CompilerServices;
using Xunit;
using zalvaNex.Common.Biz;

// The Doc classes read the client and user from static settings that some tests change.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace zalvaNex.Tests
{
    internal static class TestSettings
    {
        // Under Mono, System.Web (HttpUtility, which JusoDoc calls) empties the config's appSettings
        // for the rest of the run: the settings are read before any test.
        [ModuleInitializer]
        internal static void ReadSettings()
        {
            GC.KeepAlive(ClientDBDoc.ClientName);
            GC.KeepAlive(ClientUserDoc.UserID);
        }
    }
}

namespace System.Runtime.CompilerServices
{
    [AttributeUsage(AttributeTargets.Method)]
    internal sealed class ModuleInitializerAttribute : Attribute
    {
    }
}
