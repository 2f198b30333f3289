using JALVIVIK.Models;

namespace JALVIVIK.IDal
{
    /// <summary>
    /// 微信消息模板 数据访问接口
    /// </summary>
    public interface IWechatMessageTemplateDal : IAbsDal<WechatMessageTemplate_Info>
    {
    }
}
