using JALVIVIK.IDal;
using JALVIVIK.Models;

namespace JALVIVIK.Dal
{
    /// <summary>
    /// 通知表数据制作类
    /// </summary>
    public class NoticeDal : AbsDal<Notice_Info>, INoticeDal
    {
    }
}
