/*
 * Business_Info business class that adds bulk deletion by a comma-separated ID string.
 */
using System.Linq;
using System.Text;
using JALVIVIK.Models;
using JALVIVIK.IDal;
using JALVIVIK.IBll;
using JALVIVIK.Common;

namespace JALVIVIK.Bll
{
    public class BusinessBll : AbsBll<Business_Info, IBusinessDal>, IBusinessBll
    {
        public BusinessBll(IBusinessDal dal)
        {
            base.Channel = dal;
        }

        public bool DeleteList(string IdList)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from  Business_Info");
            strSql.Append(" where ID in (" + ToSqlInList(IdList) + ")  ");
            return db.ExecuteSql(strSql.ToString());
        }

        /// <summary>
        /// Turns " a ,'b'" into 'a','b': each piece is trimmed, stripped of surrounding quotes,
        /// escaped and requoted for the IN list.
        /// </summary>
        private static string ToSqlInList(string idList)
        {
            return string.Join(",", idList.Split(',').Select(id => "'" + EscapeSql(id.Trim().Trim('\'')) + "'"));
        }
    }
}
