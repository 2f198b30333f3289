using JALVIVIK.Models;

namespace JALVIVIK.IBll
{
    /// <summary>
    /// 通知用户表 业务逻辑接口
    /// </summary>
    public interface INoticeUserlistBll : IAbsBll<NoticeUserlist_Info>
    {
    }
}
