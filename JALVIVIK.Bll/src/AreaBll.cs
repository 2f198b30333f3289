/*
 * Area_Info business class that adds bulk deletion by a comma-separated ID string.
 */
using System.Linq;
using System.Text;
using JALVIVIK.Common;
using JALVIVIK.Models;
using JALVIVIK.IDal;
using JALVIVIK.IBll;

namespace JALVIVIK.Bll
{
    public class AreaBll : AbsBll<Area_Info, IAreaDal>, IAreaBll
    {
        public AreaBll(IAreaDal dal)
        {
            base.Channel = dal;
        }
        public bool DeleteList(string IdList)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from  Area_Info");
            strSql.Append(" where ID in (" + ToSqlInList(IdList) + ")  ");
            return db.ExecuteSql(strSql.ToString());
        }

        /// <summary>
        /// Splits on commas, trims spaces and surrounding single quotes, escapes each piece and
        /// requotes it. For example, " a ,'b'" becomes 'a','b'.
        /// </summary>
        private static string ToSqlInList(string idList)
        {
            return string.Join(",", idList.Split(',').Select(id => "'" + EscapeSql(id.Trim().Trim('\'')) + "'"));
        }

    }
}
