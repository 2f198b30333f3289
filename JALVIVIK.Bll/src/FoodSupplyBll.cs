/*
 * Business-logic class for FoodSupply_Info rows. Besides the inherited AbsBll operations, it
 * deletes a batch of rows named in a comma-separated ID string by building a quoted SQL IN list.
 * It also adds food IDs for a meal type, skipping any that are already stored for that meal type.
 */
using JALVIVIK.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace JALVIVIK.Bll
{
    /// <summary>
    /// 
    /// </summary>
    public class FoodSupplyBll : AbsBll<FoodSupply_Info, JALVIVIK.IDal.IFoodSupplyDal>, IBll.IFoodSupplyBll
    {
        /// <summary>
        /// 
        /// </summary>
        /// <param name="dal"></param>
        public FoodSupplyBll(JALVIVIK.IDal.IFoodSupplyDal dal)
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
            strSql.Append("delete from FoodSupply_Info");
            strSql.Append(" where ID in (" + ToSqlInList(IdList) + ")  ");
            return db.ExecuteSql(strSql.ToString());
        }

        /// <summary>
        /// Turns "1, '2',3" into "'1','2','3'": each piece is trimmed, stripped of outer quotes and
        /// has any inner quotes doubled. A null or empty input gives a single empty literal, "''".
        /// </summary>
        private static string ToSqlInList(string idList)
        {
            return string.Join(",", (idList ?? string.Empty).Split(',')
                .Select(id => "'" + id.Trim().Trim('\'').Replace("'", "''") + "'"));
        }

        /// <summary>
        /// 插入可供应菜品
        /// </summary>
        /// <param name="list"></param>
        /// <param name="mealType"></param>
        /// <returns></returns>
        public bool InsertFoodSupplyList(List<string> list,int mealType)
        {
            try
            {
                // Loads the existing rows for this mealType once, so each incoming ID is checked
                // in memory rather than with one query per item.
                var oldFoodSupplyList = FoodSupply_Info.ToList(this.GetDataTable(string.Format("MealType={0}",mealType), ""));
                if(list!=null)
                {
                    foreach(var foodId in list)
                    {
                        // An ID that already has a row for this meal type is skipped, and only
                        // missing ones get a new FoodSupply_Info with FoodID and MealType set.
                        var tmpFoodSupply = oldFoodSupplyList?.FirstOrDefault(c => c.FoodID == foodId);
                        if (tmpFoodSupply == null)
                        {
                            this.Insert(new FoodSupply_Info()
                            {
                                FoodID = foodId,
                                MealType = mealType
                            });
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                // Any exception, whether from loading the existing rows or from an insert, is
                // caught here and reported only as false.
                return false;
            }
        }
    }
}
