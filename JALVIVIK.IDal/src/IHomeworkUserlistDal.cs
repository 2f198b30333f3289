using JALVIVIK.Models;

namespace JALVIVIK.IDal
{
    /// <summary>
    /// 留言接收人 数据访问接口
    /// </summary>
    public interface IHomeworkUserlistDal : IAbsDal<HomeworkUserlist_Info>
    {
    }
}
