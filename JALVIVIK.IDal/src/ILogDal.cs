/*
 * Log data access contract that adds a batch insert for a list of log records.
 */
using System.Collections.Generic;
using JALVIVIK.Models;

namespace JALVIVIK.IDal
{
    /// <summary>
    /// 日志信息 数据访问接口
    /// </summary>
    public interface ILogDal : IAbsDal<Log_Info>
    {
        bool InsertList(List<Log_Info> modelList);
    }
}
