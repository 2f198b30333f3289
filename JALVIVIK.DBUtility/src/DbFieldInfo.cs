/*
 * Holds one row of column metadata for a table, all as strings, and copies it from a data reader's
 * current row in ToModel; DbFactory matches ColumnName against mapped properties and parses
 * DataSize as a number.
 */
using System.Data.Common;
using JALVIVIK.IDBUtility;

namespace JALVIVIK.DBUtility
{
    public class DbFieldInfo : IDbFieldInfo
    {
        public string TableName { get; set; }
        public string ColumnName { get; set; }
        public string DataType { get; set; }
        /// <summary>
        /// Kept as text; a null or empty value becomes size 0 when DbFactory parses it.
        /// </summary>
        public string DataSize { get; set; }
        /// <summary>
        /// Stored as the database returned it rather than as a bool.
        /// </summary>
        public string IsNullable { get; set; }
        public string DefaultValue { get; set; }
        public string ConstraintName { get; set; }
        public string ConstraintType { get; set; }
        public string ConstraintReference { get; set; }
        public string DeleteRule { get; set; }

        /// <summary>
        /// Reads the current row only, so the caller must have advanced the reader with Read, and
        /// the result set must contain all ten named columns. A NULL cell comes back as DBNull,
        /// whose text is empty, so NULL and empty both leave the property null.
        /// </summary>
        internal static IDbFieldInfo ToModel(DbDataReader dr)
        {
            DbFieldInfo dbFieldInfo = new DbFieldInfo();
            if (dr["TableName"] != null && dr["TableName"].ToString() != "")
            {
                dbFieldInfo.TableName = dr["TableName"].ToString();
            }
            if (dr["ColumnName"] != null && dr["ColumnName"].ToString() != "")
            {
                dbFieldInfo.ColumnName = dr["ColumnName"].ToString();
            }
            if (dr["DataType"] != null && dr["DataType"].ToString() != "")
            {
                dbFieldInfo.DataType = dr["DataType"].ToString();
            }
            if (dr["DataSize"] != null && dr["DataSize"].ToString() != "")
            {
                dbFieldInfo.DataSize = dr["DataSize"].ToString();
            }
            if (dr["IsNullable"] != null && dr["IsNullable"].ToString() != "")
            {
                dbFieldInfo.IsNullable = dr["IsNullable"].ToString();
            }
            if (dr["DefaultValue"] != null && dr["DefaultValue"].ToString() != "")
            {
                dbFieldInfo.DefaultValue = dr["DefaultValue"].ToString();
            }
            if (dr["ConstraintName"] != null && dr["ConstraintName"].ToString() != "")
            {
                dbFieldInfo.ConstraintName = dr["ConstraintName"].ToString();
            }
            if (dr["ConstraintType"] != null && dr["ConstraintType"].ToString() != "")
            {
                dbFieldInfo.ConstraintType = dr["ConstraintType"].ToString();
            }
            if (dr["ConstraintReference"] != null && dr["ConstraintReference"].ToString() != "")
            {
                dbFieldInfo.ConstraintReference = dr["ConstraintReference"].ToString();
            }
            if (dr["DeleteRule"] != null && dr["DeleteRule"].ToString() != "")
            {
                dbFieldInfo.DeleteRule = dr["DeleteRule"].ToString();
            }
            return dbFieldInfo;
        }
    }
}
