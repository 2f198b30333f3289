using JALVIVIK.IDal;
using JALVIVIK.Models;

namespace JALVIVIK.Dal
{
    /// <summary>
    /// 微信消息模板-数据访问层
    /// </summary>
    public class WechatMessageTemplateDal : AbsDal<WechatMessageTemplate_Info>, IWechatMessageTemplateDal
    {
    }
}
