/*
 * Writes a batch of Log_Info records in one transaction, building each insert by hand from the
 * column metadata returned by Factory.Get. Each row names only the columns whose property value is
 * not null, so rows in the same batch can carry different column sets. All finished commands are
 * sent to the broker together through ExecuteNonQueryByTrans, and the call reports success when
 * the returned count is above zero.
 */
using JALVIVIK.IDal;
using JALVIVIK.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.Common;
using JALVIVIK.IDBUtility;
using JALVIVIK.DBUtility;
using System.Data;


namespace JALVIVIK.Dal
{
    /// <summary>
    /// 日志信息
    /// </summary>
    public class LogDal : AbsDal<Log_Info>, ILogDal
    {
        //批量插入日志数据
        public bool InsertList(List<Log_Info> modelList)
        {
            #region 修改为大批量添加数据方面

            // Nothing is sent for a null or empty list; false is returned before any metadata
            // lookup.
            if (modelList == null || modelList.Count == 0)
            {
                return false;
            }

            #region 拼接参数化insertSql

            IDbTypeInfo typeInfo = Factory.Get(typeof(Log_Info));

            StringBuilder tbName = new StringBuilder();
            StringBuilder order = new StringBuilder();
               List<IDbCommandInfo> commandInfoList=new List<IDbCommandInfo>();
            List<DbParameter> dbParameterList = new List<DbParameter>();




            //创建日志主表
                foreach (var item in modelList)
                {
                    // These builders and the parameter list are shared by every item and must be
                    // reset here, or a row would inherit the previous row's columns.
                    tbName.Clear();
                    order.Clear();
                    dbParameterList.Clear();

                    foreach (IDbColumnInfo info in typeInfo.Properties)
                    {
                        // Values are read by reflection from the current log item through each
                        // column's Property.
                        object value = info.Property.GetValue(item, null);

                        //日志我们通常也就是单一操作，所以在这里就不用动态判断了;
                        if (value != null)
                        {
                            // Only non-null values add a column, e.g. an item with a null message
                            // field yields an insert that omits that column, so SQL uses its
                            // default or NULL.
                            tbName.Append(info.DbFieldInfoName + ",");
                            order.Append(Factory.Broker.ParameterChar + info.DbFieldInfoName + ",");
                            DbParameter parameter = Factory.Broker.CreateDbParameter(info.DbFieldInfoName, value);
                            dbParameterList.Add(parameter);
                        }
                    }

                    IDbCommandInfo commandInfo = new DbCommandInfo();
                    // The trimmed lists keep columns and parameter names in matching order, such
                    // as "insert into Log_Info(ID,Content) values (@ID,@Content)" when
                    // ParameterChar is "@".
                    commandInfo.CommandTextString = string.Format("insert into Log_Info({0})  values ({1})", tbName.ToString().TrimEnd(','), order.ToString().TrimEnd(','));
                    // ToArray copies the shared list, so clearing it for the next item leaves this
                    // command's parameters intact.
                    commandInfo.Parameters = dbParameterList.ToArray();
                    commandInfoList.Add(commandInfo);
                }

            
            #endregion

            #endregion

            // True only when the count returned for the whole batch is above zero.
            var backValue = Factory.Broker.ExecuteNonQueryByTrans(commandInfoList) > 0 ? true : false;
            return backValue;

        }
    }
}
