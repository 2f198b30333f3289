/*
 * Attribute holding a name and a version string, both set by its constructor and still changeable
 * through public setters; it may be placed on any target.
 */
using System;
using System.Linq;

namespace JALVIVIK.Attribute
{
    /// <summary>
    /// webapi version configuration
    /// </summary>
    [AttributeUsage(System.AttributeTargets.All)]
    public class ApiVersionedRoute : System.Attribute
    {
        public ApiVersionedRoute(string name, string version)
        {
            this.Name = name;
            this.Version = version;
        }

        public string Name { get; set; }

        public string Version { get; set; }
    }
}
