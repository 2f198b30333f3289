using JALVIVIK.Models;

namespace JALVIVIK.IBll
{
    /// <summary>
    /// 组织表 业务逻辑接口
    /// </summary>
    public interface IOrgBll : IAbsBll<Org_Info>
    {
        /// <summary>
        /// 批量删除数据
        /// </summary>
        bool DeleteList(string IdList);
    }
}
