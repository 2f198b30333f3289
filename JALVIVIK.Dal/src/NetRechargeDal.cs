using JALVIVIK.IDal;
using JALVIVIK.Models;

namespace JALVIVIK.Dal
{
    /// <summary>
    /// 网上充值数据制作类
    /// </summary>
    public class NetRechargeDal : AbsDal<NetRecharge_Info>, INetRechargeDal
    {
    }
}
