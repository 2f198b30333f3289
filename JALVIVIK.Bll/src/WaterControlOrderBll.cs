/*
 * Provides water control order records through the AbsBll base, with the constructor assigning the
 * injected data layer to Channel.
 */
using JALVIVIK.IBll;
using JALVIVIK.IDal;
using JALVIVIK.IDBUtility;
using JALVIVIK.Models;

namespace JALVIVIK.Bll
{
    /// <summary>
    /// 水控机订单 业务逻辑处理类
    /// </summary>
    public class WaterControlOrderBll : AbsBll<WaterControlOrder_Info, IWaterControlOrderDal>, IWaterControlOrderBll, ICore<WaterControlOrder_Info>
    {
        public WaterControlOrderBll(IWaterControlOrderDal dal)
        {
            Channel = dal;
        }
    }
}
