using System.Collections.Generic;
using System.ServiceModel;
using JALVIVIK.Models;

namespace JALVIVIK.IWcfService
{
    /// <summary>
    /// 卡类型可用终端授权表 WCF服务契约
    /// </summary>
    [ServiceContract]
    public interface ICardTypeTerminalAuthorityWcfService : IAbsWcfService<CardTypeTerminalAuthority_Info>
    {
        /// <summary>
        /// 批量添加卡类型终端设备权限
        /// </summary>
        [OperationContract]
        bool InsertList(CardTypeTerminalAuthority_Info model, List<string> list);
    }
}
