using System.ServiceModel;
using JALVIVIK.Models;

namespace JALVIVIK.IWcfService
{
    /// <summary>
    /// 微信消息模板 WCF服务契约
    /// </summary>
    [ServiceContract]
    public interface IWechatMessageTemplateWcfService : IAbsWcfService<WechatMessageTemplate_Info>
    {
    }
}
