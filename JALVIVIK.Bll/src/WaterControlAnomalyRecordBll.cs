/*
 * Exposes water control anomaly records through the inherited AbsBll operations, which run against
 * the data layer the constructor puts in Channel.
 */
using JALVIVIK.IBll;
using JALVIVIK.IDal;
using JALVIVIK.IDBUtility;
using JALVIVIK.Models;

namespace JALVIVIK.Bll
{
    /// <summary>
    /// 水控机异常记录 业务逻辑处理类
    /// </summary>
    public class WaterControlAnomalyRecordBll : AbsBll<WaterControlAnomalyRecord_Info, IWaterControlAnomalyRecordDal>, IWaterControlAnomalyRecordBll, ICore<WaterControlAnomalyRecord_Info>
    {
        public WaterControlAnomalyRecordBll(IWaterControlAnomalyRecordDal dal)
        {
            Channel = dal;
        }
    }
}
