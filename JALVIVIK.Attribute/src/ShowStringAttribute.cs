/*
 * Attribute holding one display string for a property or field; the value is fixed at construction
 * and read back through a getter-only property.
 */
using System;

namespace JALVIVIK.Attribute
{
    /// <summary>
    ///显示属性
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class ShowStringAttribute : System.Attribute
    {
        private readonly string _showstring;

        public ShowStringAttribute(string showString)
        {
            _showstring = showString;
        }

        public string ShowString
        {
            get { return _showstring; }
        }
    }
}
