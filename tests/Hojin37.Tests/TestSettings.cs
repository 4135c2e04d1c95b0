using System;
using System.IO;
using System.Runtime.CompilerServices;
using Hand.Fendevio.Lambda;

namespace Hojin37.Tests
{
    /// <summary>Before any test runs, the settings are kept in a new file of the temporary folder, never in the user's.</summary>
    static class TestSettings
    {
        [ModuleInitializer]
        internal static void UseATemporarySettingsFile()
        {
            ConfigManager.ConfigPath = Path.Combine(Path.GetTempPath(), "Hojin37Tests", Guid.NewGuid().ToString("N"), "Setting.xml");
        }
    }
}

namespace System.Runtime.CompilerServices
{
    /// <summary>The compiler's mark of a module initializer, which .NET Framework 4.8 lacks.</summary>
    [AttributeUsage(AttributeTargets.Method)]
    sealed class ModuleInitializerAttribute : Attribute
    {
    }
}
