/*
 * Handles water control offline data records using only inherited AbsBll methods, which run on the
 * data layer set as Channel.
 */
using JALVIVIK.IBll;
using JALVIVIK.IDal;
using JALVIVIK.IDBUtility;
using JALVIVIK.Models;

namespace JALVIVIK.Bll
{
    /// <summary>
    /// 水控机现场脱机数据表 业务逻辑处理类
    /// </summary>
    public class WaterControlRecordBll : AbsBll<WaterControlRecord_Info, IWaterControlRecordDal>, IWaterControlRecordBll, ICore<WaterControlRecord_Info>
    {
        public WaterControlRecordBll(IWaterControlRecordDal dal)
        {
            Channel = dal;
        }
    }
}
