using JALVIVIK.Models;

namespace JALVIVIK.IBll
{
    /// <summary>
    /// 微信消息模板 业务逻辑接口
    /// </summary>
    public interface IWechatMessageTemplateBll : IAbsBll<WechatMessageTemplate_Info>
    {
    }
}
