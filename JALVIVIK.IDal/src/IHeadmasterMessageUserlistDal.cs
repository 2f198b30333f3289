using JALVIVIK.Models;

namespace JALVIVIK.IDal
{
    /// <summary>
    /// 校长的话学生 数据访问接口
    /// </summary>
    public interface IHeadmasterMessageUserlistDal : IAbsDal<HeadmasterMessageUserlist_Info>
    {
    }
}
