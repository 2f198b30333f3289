/*
 * Serves water control offline failure records through AbsBll alone, using the data layer passed
 * to the constructor as Channel.
 */
using JALVIVIK.IBll;
using JALVIVIK.IDal;
using JALVIVIK.IDBUtility;
using JALVIVIK.Models;

namespace JALVIVIK.Bll
{
    /// <summary>
    /// 水控机现场脱机失败记录表 业务逻辑处理类
    /// </summary>
    public class WaterControlFailRecordBll : AbsBll<WaterControlFailRecord_Info, IWaterControlFailRecordDal>, IWaterControlFailRecordBll, ICore<WaterControlFailRecord_Info>
    {
        public WaterControlFailRecordBll(IWaterControlFailRecordDal dal)
        {
            Channel = dal;
        }
    }
}
