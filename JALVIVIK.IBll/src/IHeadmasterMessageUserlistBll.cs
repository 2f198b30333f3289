using JALVIVIK.Models;

namespace JALVIVIK.IBll
{
    /// <summary>
    /// 校长的话学生 业务逻辑接口
    /// </summary>
    public interface IHeadmasterMessageUserlistBll : IAbsBll<HeadmasterMessageUserlist_Info>
    {
    }
}
