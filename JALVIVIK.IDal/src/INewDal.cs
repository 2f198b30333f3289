using JALVIVIK.Models;

namespace JALVIVIK.IDal
{
    /// <summary>
    /// 新闻发布表 数据访问接口
    /// </summary>
    public interface INewDal : IAbsDal<New_Info>
    {
    }
}
