using System;

namespace JALVIVIK.Attribute
{
    /// <summary>
    /// 字段属性，必须添加的特性，表名，别名，是否为空
    /// 字段名称一般和表名对应,如果不设置,根据属性名称自动获取
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false, Inherited = true)]
    [Serializable]
    public class TableColumnAttribute : System.Attribute
    {
        private readonly string name;

        /// <summary>
        /// Starts false, so identity insert stays off unless it is set through IdentityInsert.
        /// </summary>
        private bool identityInsert = false;

        public bool NotNull { set; get; }

        public int Size { get; set; }

        public object NullValue { get; set; }

        public bool ReadOnly { get; set; }

        public bool IdentityInsert
        {
            get { return identityInsert; }
            set { identityInsert = value; }
        }

        public TableColumnAttribute(string name, bool notNull)
        {
            this.name = name;
            NotNull = notNull;
        }

        /// <summary>
        /// When no name is given, the overloads leave it null rather than empty, and NotNull
        /// defaults to true. For example, [TableColumn(false)] gives Name null and NotNull false.
        /// </summary>
        public TableColumnAttribute(string name) : this(name, true)
        {
        }

        public TableColumnAttribute(bool notNull) : this(null, notNull)
        {
        }


        public TableColumnAttribute() : this(null, true)
        {
        }

        public string Name
        {
            get { return name; }
        }
    }
}
