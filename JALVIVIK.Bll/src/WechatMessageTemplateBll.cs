/*
 * Gives WeChat message template records the inherited AbsBll operations, working through the data
 * layer the constructor assigns to Channel.
 */
using JALVIVIK.IBll;
using JALVIVIK.IDal;
using JALVIVIK.IDBUtility;
using JALVIVIK.Models;

namespace JALVIVIK.Bll
{
    /// <summary>
    /// 微信消息模板 业务逻辑处理类
    /// </summary>
    public class WechatMessageTemplateBll : AbsBll<WechatMessageTemplate_Info, IWechatMessageTemplateDal>, IWechatMessageTemplateBll, ICore<WechatMessageTemplate_Info>
    {
        public WechatMessageTemplateBll(IWechatMessageTemplateDal dal)
        {
            Channel = dal;
        }
    }
}
