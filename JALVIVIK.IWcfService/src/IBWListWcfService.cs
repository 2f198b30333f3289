/*
 * Black and white list WCF contract that adds an initialisation call keyed by terminal number and
 * terminal code.
 */
using System.ServiceModel;
using JALVIVIK.Models;

namespace JALVIVIK.IWcfService
{
    /// <summary>
    /// 黑白名单信息 WCF服务契约
    /// </summary>
    [ServiceContract]
    public interface IBWListWcfService : IAbsWcfService<BWList_Info>
    {
        [OperationContract]
        bool IniBWList(string terminalNo, string terminalCode);
    }
}
