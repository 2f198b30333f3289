/*
 * WCF contract for the card types a terminal supports, adding an insert that pairs one model with
 * a list of strings.
 */
using System.Collections.Generic;
using System.ServiceModel;
using JALVIVIK.Models;

namespace JALVIVIK.IWcfService
{
    /// <summary>
    /// 终端支持卡片类型 WCF服务契约
    /// </summary>
    [ServiceContract]
    public interface ITerminalCardTypeWcfService : IAbsWcfService<TerminalCardType_Info>
    {
        [OperationContract]
        bool InsertList(TerminalCardType_Info model, List<string> list);
    }
}
