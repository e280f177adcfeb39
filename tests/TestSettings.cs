using System;
using System.Data.Common;
using System.Runtime.CompilerServices;
using Xunit;
using zalvaNex.Common.Biz;

// The Doc classes read the client and user from static settings that some tests change.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace zalvaNex.Tests
{
    internal static class TestSettings
    {
        // Under Mono, System.Web (HttpUtility, which JusoDoc calls) empties the config for the rest
        // of the run: the settings and the provider are read before any test.
        [ModuleInitializer]
        internal static void ReadSettings()
        {
            GC.KeepAlive(ClientUserDoc.UserID);
            DbProviderFactories.GetFactory(ClientDBDoc.ConnectionString.ProviderName);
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
