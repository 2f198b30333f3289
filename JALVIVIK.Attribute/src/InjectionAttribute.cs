using System;

namespace JALVIVIK.Attribute
{
    /// <summary>
    /// 属性注入、构造函数注入
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Parameter)]
    public class InjectionAttribute : System.Attribute
    {
        /// <summary>
        /// The boundName is repositoryInterface Name and repositoryClass Name 
        /// </summary>
        public string Name { get; set; }


        /// <summary>
        /// Applies to properties and constructor parameters, naming which binding to inject.
        /// </summary>
        public InjectionAttribute(string name)
        {
            this.Name = name;
        }


        /// <summary>
        /// Unnamed injection stores an empty string rather than null.
        /// </summary>
        public InjectionAttribute() : this("")
        {

        }
    }
}
