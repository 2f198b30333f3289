/*
 * Business-logic class for FoodType_Info rows that adds batch deletion, driven by a
 * comma-separated ID string, to the operations inherited from AbsBll.
 */
using System.Linq;
using System.Text;
using JALVIVIK.Models;

namespace JALVIVIK.Bll
{
    /// <summary>
    /// 菜品类型
    /// </summary>
    public class FoodTypeBll : AbsBll<FoodType_Info, JALVIVIK.IDal.IFoodTypeDal>, IBll.IFoodTypeBll
    {
        /// <summary>
        /// 
        /// </summary>
        /// <param name="dal"></param>
        public FoodTypeBll(JALVIVIK.IDal.IFoodTypeDal dal)
        {
            this.Channel = dal;
        }

        
        /// <summary>
        /// 
        /// </summary>
        /// <param name="IdList"></param>
        /// <returns></returns>
        public bool DeleteList(string IdList)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from  " + "FoodType_Info");
            strSql.Append(" where ID in (" + ToSqlInList(IdList) + ")  ");
            return db.ExecuteSql(strSql.ToString());
        }

        /// <summary>
        /// Input "a,b" becomes "'a','b'", and inner single quotes are doubled so that each ID stays
        /// a single SQL literal inside the IN list.
        /// </summary>
        private static string ToSqlInList(string idList)
        {
            return string.Join(",", (idList ?? string.Empty).Split(',')
                .Select(id => "'" + id.Trim().Trim('\'').Replace("'", "''") + "'"));
        }
    }
}
