using JALVIVIK.Models;

namespace JALVIVIK.IDal
{
    /// <summary>
    /// 网上充值 数据访问接口
    /// </summary>
    public interface INetRechargeDal : IAbsDal<NetRecharge_Info>
    {
    }
}
