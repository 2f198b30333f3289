using System;

namespace JALVIVIK.Attribute {
    /// <summary>
    /// Web API is publicly exposed by default,Name to exit the API it is not exposed.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method)]
    public class ApiHiddenAttribute : System.Attribute {
        /// <summary>
        /// Parameterless marker; its presence alone is the signal, it carries no data.
        /// </summary>
        public ApiHiddenAttribute() {

        }
    }
}
