using System.Configuration;
using System.Reflection;
using System.Web;

namespace System.Runtime.CompilerServices
{
    [AttributeUsage(AttributeTargets.Method, Inherited = false)]
    internal sealed class ModuleInitializerAttribute : Attribute
    {
    }
}

namespace JALVIVIK.Tests
{
    /// <summary>
    /// Under Mono, the first touch of System.Web's HttpRuntime (HttpRuntime.Cache, a new HttpContext) swaps the
    /// configuration system for the web one, which reads web.config and so loses this assembly's App.config
    /// (connection strings, provider addresses) for every test after it. Done once when the tests load, and the
    /// client configuration put back, the swap cannot happen later.
    /// </summary>
    internal static class HttpRuntimeConfig
    {
        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void Keep()
        {
            FieldInfo field = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static);
            object client = field?.GetValue(null);
            System.GC.KeepAlive(HttpRuntime.Cache);
            if (client != null)
                field.SetValue(null, client);
        }
    }
}
