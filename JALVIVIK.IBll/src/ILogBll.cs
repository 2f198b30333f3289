/*
 * Log business interface that adds inserting a list of Log_Info models and reports success as a
 * bool.
 */
using System.Collections.Generic;
using JALVIVIK.Models;

namespace JALVIVIK.IBll
{
    /// <summary>
    /// 日志信息 业务逻辑接口
    /// </summary>
    public interface ILogBll : IAbsBll<Log_Info>
    {
        bool InsertList(List<Log_Info> modelList);
    }
}
