/*
 * Stores trading time records and, after each successful write, queues the record's ID on
 * SysKeys.TradingTimeModList under synObj_TradingTimeMod. Insert and Update go through the AbsBll
 * base, while Delete calls the data layer directly. Nothing is queued when a write fails.
 */
using JALVIVIK.Common;
using JALVIVIK.IBll;
using JALVIVIK.IDal;
using JALVIVIK.IDBUtility;
using JALVIVIK.Models;

namespace JALVIVIK.Bll
{
    /// <summary>
    /// 交易时间 业务逻辑处理类
    /// </summary>
    public class TradingTimeBll : AbsBll<TradingTime_Info, ITradingTimeDal>, ITradingTimeBll, ICore<TradingTime_Info>
    {
        public TradingTimeBll(ITradingTimeDal dal)
        {
            Channel = dal;
        }
        /// <summary>
        /// 添加交易时间信息
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public override bool Insert(TradingTime_Info value)
        {
            // Assigning a new GUID before the insert keeps the queued ID equal to the saved one
            // when the caller left the ID blank.
            if (string.IsNullOrEmpty(value.ID))
                value.ID = SysHelper.GetNewGuid();
            bool rtn = base.Insert(value);
            if (rtn)
            {
                lock (SysKeys.synObj_TradingTimeMod)
                {
                    // Enqueued only after the insert reports success, under the same lock the
                    // other writers use.
                    SysKeys.TradingTimeModList.Enqueue(value.ID);
                }
            }
            return rtn;
        }
        /// <summary>
        /// 更新交易时间信息
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public override bool Update(TradingTime_Info value)
        {
            bool rtn = base.Update(value);
            if (rtn)
            {
                lock (SysKeys.synObj_TradingTimeMod)
                {
                    SysKeys.TradingTimeModList.Enqueue(value.ID);
                }
            }
            return rtn;
        }
        /// <summary>
        /// 删除交易时间信息
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public override bool Delete(string value)
        {
            // Goes to Channel.Delete instead of base.Delete; the queued value is the key that was
            // passed in.
            bool rtn = Channel.Delete(value);
            if (rtn)
            {
                lock (SysKeys.synObj_TradingTimeMod)
                {
                    SysKeys.TradingTimeModList.Enqueue(value);
                }
            }
            return rtn;
        }
    }
}
