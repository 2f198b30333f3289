/*
 * Replaces the MealDelivery links held by one organization in a single transaction. It looks for
 * existing rows with the model's OrgID and, when any exist, queues a delete for them. Each string
 * in the list then becomes a parameterized insert built from Factory.Get column metadata: the
 * string fills MealDeliveryID, a new dash-free GUID fills the primary key, and the remaining
 * columns copy the model's non-null properties. ExecuteNonQueryByTrans runs the delete and all
 * inserts as one batch.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.Common;


using JALVIVIK.DBUtility;
using JALVIVIK.IDBUtility;
using JALVIVIK.IDal;
using JALVIVIK.Models;

namespace JALVIVIK.Dal
{
    /// <summary>
    /// 餐厅机构关系表
    /// </summary>
    public class MealDeliveryOrgDal : AbsDal<MealDeliveryOrg_Info>, IMealDeliveryOrgDal
    {
        /// <summary>
        /// 批量插入，先删除，后插入，行为包含在事务之中
        /// </summary>
        /// <param name="list">数据集合</param>
        /// <returns>操作是否成功</returns>
        public bool InsertList(MealDeliveryOrg_Info model, List<string> list)
        {
            List<IDbCommandInfo> commandInfoList = new List<IDbCommandInfo>();

            #region 清理数据

            // The count query runs at once and separately from the batch sent at the end; it only
            // decides whether a delete command is added, and the delete reuses the same param
            // array.
            string sql_count = string.Format(" select count(ID) from MealDeliveryOrg_Info where OrgID={0}OrgID", Factory.Broker.ParameterChar);
            DbParameter[] param = { Factory.Broker.CreateDbParameter("OrgID", model.OrgID) };
            if (Factory.Broker.Exists(sql_count, param))
            {
                string strSql = string.Format("delete from MealDeliveryOrg_Info where OrgID={0}OrgID ", Factory.Broker.ParameterChar);
                commandInfoList.Add(new DbCommandInfo(strSql, param));
            }

            #endregion

            // When the list is null or empty no inserts are built, yet a queued delete still
            // clears the organization's links; if nothing existed to delete, the broker gets an
            // empty batch.
            if (list != null && list.Count > 0)
            {
                #region 准备量数据

                IDbTypeInfo typeInfo = Factory.Get(typeof(MealDeliveryOrg_Info));

                StringBuilder tbName = new StringBuilder();
                StringBuilder order = new StringBuilder();
                List<DbParameter> dbParameterList = new List<DbParameter>();
                foreach (var code in list)
                {
                    // The shared builders and parameter list are cleared for every code so that
                    // each insert holds exactly one row's columns and values.
                    tbName.Clear();
                    order.Clear();
                    dbParameterList.Clear();

                    foreach (IDbColumnInfo info in typeInfo.Properties)
                    {
                        // MealDeliveryID is found by a case-insensitive name match and always
                        // takes the current list string, not the model's own value.
                        if (info.DbFieldInfoName.Equals("MealDeliveryID", StringComparison.OrdinalIgnoreCase))
                        {
                            tbName.Append(info.DbFieldInfoName + ",");
                            order.Append(Factory.Broker.ParameterChar + info.DbFieldInfoName + ",");
                            dbParameterList.Add(Factory.Broker.CreateDbParameter(info.DbFieldInfoName, code));
                        }
                        else if (info.DbFieldInfoName == typeInfo.PrimaryKey.DbFieldInfoName)
                        {
                            tbName.Append(info.DbFieldInfoName + ",");
                            order.Append(Factory.Broker.ParameterChar + info.DbFieldInfoName + ",");

                            // A new GUID per row, stripped of dashes to 32 hex characters, keeps
                            // primary keys distinct even when the list repeats a code.
                            dbParameterList.Add(Factory.Broker.CreateDbParameter(info.DbFieldInfoName,Guid.NewGuid().ToString().Replace("-","")));
                        }
                        else
                        {

                            // The same model supplies these values for every row; a null property
                            // leaves its column out of the insert instead of binding a null
                            // parameter.
                            object value = info.Property.GetValue(model, null);
                            if (value != null)
                            {
                                tbName.Append(info.DbFieldInfoName + ",");
                                order.Append(Factory.Broker.ParameterChar + info.DbFieldInfoName + ",");
                                dbParameterList.Add(Factory.Broker.CreateDbParameter(info.DbFieldInfoName, value));
                            }
                        }
                    }
                    // Both lists lose their last comma, e.g. "ID,OrgID,MealDeliveryID," becomes
                    // "ID,OrgID,MealDeliveryID", and the values side lists the same names prefixed
                    // by ParameterChar.
                    commandInfoList.Add(new DbCommandInfo(string.Format("insert into MealDeliveryOrg_Info({0})  values ({1})", tbName.ToString().TrimEnd(','), order.ToString().TrimEnd(',')), dbParameterList.ToArray()));
                }
                #endregion
            }

            // Returns true only when the combined delete and insert batch yields a count above
            // zero.
            return Factory.Broker.ExecuteNonQueryByTrans(commandInfoList) > 0;
        }
    }
}
