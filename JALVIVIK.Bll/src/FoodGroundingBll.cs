/*
 * Dish listing (on-shelf) business class. Its batch save upserts one row per food ID for a chef
 * and day, and it deletes rows by a comma-separated ID string. The upsert first loads the chef's
 * existing rows for that day, then inserts or updates per ID through the inherited Insert and
 * Update.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using JALVIVIK.DBUtility;
using static JALVIVIK.DBUtility.DbCommon;
using JALVIVIK.IDal;
using JALVIVIK.Models;
using JALVIVIK.IBll;

namespace JALVIVIK.Bll
{
    /// <summary>
    /// 功能描述：菜品上架表
    /// </summary>
    public class FoodGroundingBll : AbsBll<FoodGrounding_Info, IFoodGroundingDal>, IFoodGroundingBll
    {
        public FoodGroundingBll(IFoodGroundingDal dal)
        {
            base.Channel = dal;
        }

        public bool DeleteList(string IdList)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from FoodGrounding_Info");
            strSql.Append(" where ID in (" + ToSqlInList(IdList) + ")  ");
            return db.ExecuteSql(strSql.ToString());
        }

        private static string ToSqlInList(string idList)
        {
            return string.Join(",", idList.Split(',').Select(id => "'" + EscapeSql(id.Trim().Trim('\'')) + "'"));
        }

        /// <summary>
        /// Returns false if any step throws and true otherwise. A null list writes nothing and
        /// returns true.
        /// </summary>
        public bool InsertList(List<string> list,FoodGrounding_Info model)
        {
            try
            {
                // Loads the chef's rows whose GroundingDate, converted by the broker to yyyy-mm-dd
                // text, equals model.GroundingDate formatted the same way. A null GroundingDate
                // makes .Value throw, which leads to false.
                IList<FoodGrounding_Info> foodGrounding_Infos = FoodGrounding_Info.ToList(GetDataTable(string.Format("CookingChef='{0}' and {1}='{2:yyyy-MM-dd}'", EscapeSql(model.CookingChef), DbCommon.Factory.Broker.ConvertDateFormat("GroundingDate", "yyyy-mm-dd"), model.GroundingDate.Value)));
                if (list != null)
                {
                    foreach (string id in list)
                    {
                        // An existing row for this FoodID on that day is updated under its own ID;
                        // otherwise a new row with a fresh GUID is inserted.
                        var foodGrounding = foodGrounding_Infos?.FirstOrDefault(c => c.FoodID == id);
                        if (foodGrounding == null)
                        {
                            // The same model object is reused for every ID, so its ID and FoodID
                            // are overwritten on each pass.
                            model.ID = Common.SysHelper.GetNewGuid();
                            model.FoodID = id;
                            Insert(model);
                        }
                        else
                        {
                            model.ID = foodGrounding.ID;
                            model.FoodID = id;
                            Update(model);
                        }
                    }
                }
            }
            catch (Exception)
            {
                // An exception partway through the list returns false, and rows already written
                // before it stay written.
                return false;
            }
            return true;
        }
    }
}
