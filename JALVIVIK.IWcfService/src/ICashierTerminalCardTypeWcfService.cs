using System.Collections.Generic;
using System.ServiceModel;
using JALVIVIK.Models;

namespace JALVIVIK.IWcfService
{
    /// <summary>
    /// 收银台支持卡类型表 WCF服务契约
    /// </summary>
    [ServiceContract]
    public interface ICashierTerminalCardTypeWcfService : IAbsWcfService<CashierTerminalCardType_Info>
    {
        /// <summary>
        /// 插入多条数据
        /// </summary>
        [OperationContract]
        bool InsertList(CashierTerminalCardType_Info model, List<string> list);
    }
}
