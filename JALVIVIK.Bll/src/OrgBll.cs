/*
 * Organisation business layer that adds a bulk delete: a comma-separated ID list becomes one
 * DELETE ... WHERE ID IN statement run through db, and its success flag is returned.
 */
using System.Linq;
using System.Text;
using JALVIVIK.IBll;
using JALVIVIK.IDal;
using JALVIVIK.Models;

namespace JALVIVIK.Bll
{
    public class OrgBll : AbsBll<Org_Info, IOrgDal>, IOrgBll
    {
        public OrgBll(IOrgDal dal) { Channel = dal; }

        private static string SqlInList(string idList)
        {
            // Each ID is trimmed of spaces and quotes, quote-escaped and rewrapped, e.g. a,'b'
            // gives 'a','b'.
            return string.Join(",", (idList ?? "").Split(',').Select(id => "'" + id.Trim().Trim('\'').Replace("'", "''") + "'"));
        }

        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool DeleteList(string IdList)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from  Org_Info");
            strSql.Append(" where ID in (" + SqlInList(IdList) + ")  ");
            return db.ExecuteSql(strSql.ToString());
        }
    }
}
