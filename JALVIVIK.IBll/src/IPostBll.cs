using JALVIVIK.Models;

namespace JALVIVIK.IBll
{
    /// <summary>
    /// 岗位表 业务逻辑接口
    /// </summary>
    public interface IPostBll : IAbsBll<Post_Info>
    {
        /// <summary>
        /// 批量删除数据
        /// </summary>
        bool DeleteList(string IdList);
    }
}
