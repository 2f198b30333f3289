/*
 * Describes a join for a field or property: the related name, the fields to show, the join field,
 * the join type and an alias. Every value is kept in a readonly field and exposed through a
 * getter-only property, so it is fixed once the attribute is built. Because AllowMultiple is true,
 * one member can carry several of these, one per join.
 */
using System;

namespace JALVIVIK.Attribute
{
    /// <summary>
    /// 外键属性,用于对查询的支持
    /// 如果数据库创建有主键,不需要特殊处理
    /// ForeignKey()
    ///  Eg:
    ///  [ForeignKey]
    ///  public virtual IList&lt;OrganizeModel&gt; RootOrganizeId {get;set;}
    /// 0- Inner Join , 1 - Left Join ,2 - Right Join
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property,
        AllowMultiple = true, Inherited = true)]
    [Serializable]
    public sealed class ForeignKeyAttribute : System.Attribute
    {
        private readonly string name;

        private readonly string joinField;

        private readonly string joinType;

        private readonly string showFields;

        private readonly string aliasName;

        /// <summary>
        /// The parameters come in the order name, showFields, joinField, so the fields to show
        /// precede the join field here, unlike the order of the fields above.
        /// </summary>
        public ForeignKeyAttribute(string name, string showFields, string joinField, string joinType,
            string aliasName)
        {
            this.name = name;
            this.showFields = showFields;
            this.joinField = joinField;
            this.joinType = joinType;
            this.aliasName = aliasName;
        }

        /// <summary>
        /// Each shorter overload calls the next longer one and fills the missing trailing arguments
        /// with string.Empty. For example, [ForeignKey("X", "A")] ends with Name "X", ShowFields
        /// "A", and JoinField, JoinType and AliasName all empty.
        /// </summary>
        public ForeignKeyAttribute(string name, string showFields, string joinField, string joinType) : this(name,
            showFields, joinField,
            joinType, string.Empty)
        {
        }

        public ForeignKeyAttribute(string name, string showFields, string joinField) : this(name, showFields, joinField,
            string.Empty, string.Empty)
        {
        }

        public ForeignKeyAttribute(string name, string showFields) : this(name, showFields, string.Empty)
        {
        }

        public ForeignKeyAttribute(string name) : this(name, string.Empty)
        {
        }

        /// <summary>
        /// With no arguments, all five values become string.Empty rather than null.
        /// </summary>
        public ForeignKeyAttribute() : this(string.Empty)
        {
        }

        public string Name
        {
            get { return name; }
        }

        public string JoinField
        {
            get { return joinField; }
        }

        public string AliasName
        {
            get { return aliasName; }
        }

        public string JoinType
        {
            get { return joinType; }
        }

        public string ShowFields
        {
            get { return showFields; }
        }
    }
}
