/*
 * Business interface for Business_Info that adds deletion driven by one string of IDs.
 */
using JALVIVIK.Models;

namespace JALVIVIK.IBll
{
    /// <summary>
    /// 系统操作对象信息 业务逻辑接口
    /// </summary>
    public interface IBusinessBll : IAbsBll<Business_Info>
    {
        bool DeleteList(string IdList);
    }
}
