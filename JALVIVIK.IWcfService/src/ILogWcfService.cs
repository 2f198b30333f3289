/*
 * WCF contract for log entries, adding a batch insert that sends a whole list in one call.
 */
using System.Collections.Generic;
using System.ServiceModel;
using JALVIVIK.Models;

namespace JALVIVIK.IWcfService
{
    /// <summary>
    /// 日志信息 WCF服务契约
    /// </summary>
    [ServiceContract]
    public interface ILogWcfService : IAbsWcfService<Log_Info>
    {
        [OperationContract]
        bool InsertList(List<Log_Info> modelList);
    }
}
