using JALVIVIK.Models;

namespace JALVIVIK.IDal
{
    /// <summary>
    /// 通知表 数据访问接口
    /// </summary>
    public interface INoticeDal : IAbsDal<Notice_Info>
    {
    }
}
