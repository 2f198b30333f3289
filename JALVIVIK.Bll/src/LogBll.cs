/*
 * Business-logic class for Log_Info records. Besides the inherited AbsBll operations, it passes a
 * whole list of log entries straight to the DAL in one InsertList call and returns that call's
 * result unchanged.
 */
using System.Collections.Generic;

using JALVIVIK.Models;
namespace JALVIVIK.Bll
{
    /// <summary>
    /// 日志
    /// </summary>
    public class LogBll : AbsBll<Log_Info, JALVIVIK.IDal.ILogDal>, IBll.ILogBll
    {
        /// <summary>
        /// 
        /// </summary>
        /// <param name="dal"></param>
        public LogBll(JALVIVIK.IDal.ILogDal dal)
        {
            this.Channel = dal;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="modelList"></param>
        /// <returns></returns>
        public bool InsertList(List<Log_Info> modelList)
        {
            return Channel.InsertList(modelList);
        }
    }
}
