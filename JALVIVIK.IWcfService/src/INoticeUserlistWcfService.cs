using System.ServiceModel;
using JALVIVIK.Models;

namespace JALVIVIK.IWcfService
{
    /// <summary>
    /// 通知用户表 WCF服务契约
    /// </summary>
    [ServiceContract]
    public interface INoticeUserlistWcfService : IAbsWcfService<NoticeUserlist_Info>
    {
    }
}
