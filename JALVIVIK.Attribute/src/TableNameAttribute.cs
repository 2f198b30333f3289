/*
 * Gives a class its table name and alias, fixed at construction, plus a Schema that is settable
 * afterwards and stays null unless it is assigned through a named argument.
 */
using System;

namespace JALVIVIK.Attribute
{
    /// <summary>
    /// 表名属性，必须是添加
    /// 实体对象必须定义
    /// 数据库表结构，属性创建，必须添加
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    [Serializable]
    public class TableNameAttribute : System.Attribute
    {
        private readonly string name;
        private readonly string aliasName;

        /// <summary>
        /// 表名为当前属性的类名，必须一一对应，如果不是在配置文件中
        /// 指定class name和table name的映射关系
        /// </summary>
        public string Schema { get; set; }

        public TableNameAttribute(string name, string aliasName)
        {
            this.name = name;
            this.aliasName = aliasName;
        }

        /// <summary>
        /// The one-argument overload sets the alias to string.Empty, and the parameterless overload
        /// passes string.Empty on as the name too, so neither value is ever null unless null is
        /// passed in explicitly.
        /// </summary>
        public TableNameAttribute(string name) : this(name, string.Empty)
        {
        }

        public TableNameAttribute() : this(string.Empty)
        {
        }

        public string Name
        {
            get { return name; }
        }

        public string AliasName
        {
            get { return aliasName; }
        }
    }
}
