using JALVIVIK.Models;

namespace JALVIVIK.IDal
{
    /// <summary>
    /// 通知用户表 数据访问接口
    /// </summary>
    public interface INoticeUserlistDal : IAbsDal<NoticeUserlist_Info>
    {
    }
}
