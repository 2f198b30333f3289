/*
 * Carries one foreign-key join description that DbFactory fills from a ForeignKeyAttribute, with
 * AliasName and JoinType already defaulted.
 */
using JALVIVIK.Attribute;
using JALVIVIK.IDBUtility;

namespace JALVIVIK.DBUtility
{
    public class DbForeignInfo : IDbForeignInfo
    {
        public string Name { get; set; }
        public string JoinField { get; set; }
        public string AliasName { get; set; }
        public string ShowFields { get; set; }
        public string JoinType { get; set; }
        public string DbFieldInfoName { get; set; }
    }
}
