using JALVIVIK.IDal;
using JALVIVIK.Models;

namespace JALVIVIK.Dal
{

    /// <summary>
    /// 充值信息表数据制作类
    /// </summary>
    public class RechargeDal : AbsDal<Recharge_Info>, IRechargeDal
    {
    }

}
