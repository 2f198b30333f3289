using System;

namespace JALVIVIK.Attribute {
    /// <summary>
    /// // IRepository可以是DB2,SqlServer,MySql,Oracle中的一种,通过该特性配置具体的实现。
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public class ImplementationAttribute : System.Attribute {
        /// <summary>
        /// The boundName is repositoryInterface Name and repositoryClass Name 
        /// </summary>
        public string Name { get; set; }


        /// <summary>
        /// Name binds a repository interface to its implementation class.
        /// </summary>
        public ImplementationAttribute(string name) {
            this.Name = name;
        }


        /// <summary>
        /// The default name is an empty string, not null, so callers cannot tell an omitted name
        /// from an explicit "".
        /// </summary>
        public ImplementationAttribute() : this("") {

        }
    }
}
