using JALVIVIK.Models;

namespace JALVIVIK.IDal
{
    /// <summary>
    /// 留言 数据访问接口
    /// </summary>
    public interface IHomeworkDal : IAbsDal<Homework_Info>
    {
    }
}
