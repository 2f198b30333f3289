using JALVIVIK.Models;

namespace JALVIVIK.IBll
{
    /// <summary>
    /// 新闻发布表 业务逻辑接口
    /// </summary>
    public interface INewBll : IAbsBll<New_Info>
    {
    }
}
