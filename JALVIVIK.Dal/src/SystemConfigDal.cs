/*
 * Saves edited system settings in one transaction, using one parameterized update per entry that
 * matches rows by ParameterNo and writes ParameterValue.
 */
using JALVIVIK.DBUtility;
using JALVIVIK.IDal;
using JALVIVIK.IDBUtility;
using JALVIVIK.Models;
using System.Collections.Generic;

namespace JALVIVIK.Dal
{
    /// <summary>
    /// 系统配置-数据访问层
    /// </summary>
    public class SystemConfigDal : AbsDal<SystemConfig_Info>, ISystemConfigDal
    {
        /// <summary>
        /// 更新系统配置参数列表
        /// </summary>
        /// <returns></returns>
        public bool UpdateSystemConfigList(List<SystemConfig_Info> listModel)
        {
            var sqlList = new List<IDbCommandInfo>();

            var strSql = new System.Text.StringBuilder();
            strSql.Append("update SystemConfig_Info set ");
            // The command text is built once and shared, while each entry gets its own parameter
            // array. An entry whose ParameterNo matches no row updates nothing, and a null list
            // throws when it is enumerated.
            strSql.AppendFormat("ParameterValue={0}ParameterValue where ParameterNo={0}ParameterNo", Factory.Broker.ParameterChar);

            foreach (var model in listModel)
            {
                IDbCommandInfo cmdModify = new DbCommandInfo();
                cmdModify.CommandTextString = strSql.ToString();
                var cmdParams = new[]
                      {
                         Factory.Broker.CreateDbParameter("ParameterValue",model.ParameterValue),
                          Factory.Broker.CreateDbParameter("ParameterNo",model.ParameterNo)
                      }
                    ;
                cmdModify.Parameters = cmdParams;
                sqlList.Add(cmdModify);
            }

            // Returns true when the summed affected count is positive, so a single matching entry
            // is enough.
            return Factory.Broker.ExecuteNonQueryByTrans(sqlList) > 0 ? true : false;
        }
    }
}
