using JALVIVIK.IDal;
using JALVIVIK.Models;

namespace JALVIVIK.Dal
{
    /// <summary>
    /// 通知用户表数据制作类
    /// </summary>
    public class NoticeUserlistDal : AbsDal<NoticeUserlist_Info>, INoticeUserlistDal
    {
    }
}
