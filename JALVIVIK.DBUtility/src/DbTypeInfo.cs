/*
 * Holds the mapping metadata for one model type: its name, alias, primary key column, column list
 * and foreign-key entries, plus a lookup from property name to column. DbSqlParse reads Name,
 * PrimaryKey and Properties from it to build statements and pick tables.
 */
using JALVIVIK.Common;
using JALVIVIK.IDBUtility;
using System;
using System.Collections.Generic;

namespace JALVIVIK.DBUtility
{
    public class DbTypeInfo : IDbTypeInfo
    {
        public DbTypeInfo()
        {
            // ForeignInfo starts as an empty list, but Properties has no default and stays null
            // until it is assigned.
            ForeignInfo = new List<IDbForeignInfo>();
        }

        /// <summary>
        /// 类类型
        /// </summary>
        public Type Type { get; set; }

        /// <summary>
        /// 类名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 别名名称
        /// </summary>
        public string AliasName { get; set; }

        public IDbColumnInfo PrimaryKey { get; set; }

        /// <summary>
        /// 字段名属性信息集合
        /// </summary>
        public IList<IDbColumnInfo> Properties { get; set; }

        /// <summary>
        /// 根据属性名称获取表字段、表字段中描述等信息
        /// </summary>
        /// <param name="propertyName"></param>
        /// <returns></returns>
        public IDbColumnInfo GetColumnInfo(string propertyName)
        {
            // A null list gives null, while a list without a match throws; the comparison on
            // Property.Name is case-sensitive.
            if (Properties == null)
            {
                return null;
            }
            foreach (var column in Properties)
            {
                if (column.Property.Name == propertyName)
                {
                    return column;
                }
            }
            throw new Exception("Not found Db Field with property={" + propertyName + "}");

        }

        public IList<IDbForeignInfo> ForeignInfo { get; set; }
    }



}
