using JALVIVIK.Models;

namespace JALVIVIK.IDal
{
    /// <summary>
    /// 岗位表 数据访问接口
    /// </summary>
    public interface IPostDal : IAbsDal<Post_Info>
    {
    }
}
