using JALVIVIK.Models;

namespace JALVIVIK.IDal
{
    /// <summary>
    /// 登录信息表 数据访问接口
    /// </summary>
    public interface IAdminDal : IAbsDal<Admin_Info>
    {
        bool CheckLoginIP(string ip);
    }
}
