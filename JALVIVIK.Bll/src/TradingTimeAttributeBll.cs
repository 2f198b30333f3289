/*
 * Stores trading time attribute records through AbsBll. After each successful insert, update or
 * delete, it queues the record's ID on SysKeys.TradingTimeAttributeModList while holding
 * synObj_TradingTimeAttribute. A failed write queues nothing.
 */
using JALVIVIK.Common;
using JALVIVIK.IBll;
using JALVIVIK.IDal;
using JALVIVIK.IDBUtility;
using JALVIVIK.Models;

namespace JALVIVIK.Bll
{
    /// <summary>
    /// 交易时间属性 业务逻辑处理类
    /// </summary>
    public class TradingTimeAttributeBll : AbsBll<TradingTimeAttribute_Info, ITradingTimeAttributeDal>, ITradingTimeAttributeBll, ICore<TradingTimeAttribute_Info>
    {
        public TradingTimeAttributeBll(ITradingTimeAttributeDal dal)
        {
            Channel = dal;
        }

        public override bool Insert(TradingTimeAttribute_Info value)
        {
            // An ID is generated before saving when none is set, so the stored row and the queued
            // ID are the same value.
            if (string.IsNullOrEmpty(value.ID))
                value.ID = SysHelper.GetNewGuid();
            bool rtn = base.Insert(value);
            if (rtn)
            {
                lock (SysKeys.synObj_TradingTimeAttribute)
                {
                    SysKeys.TradingTimeAttributeModList.Enqueue(value.ID);
                }
            }
            return rtn;
        }
        public override bool Update(TradingTimeAttribute_Info value)
        {
            bool rtn = base.Update(value);
            if (rtn)
            {
                lock (SysKeys.synObj_TradingTimeAttribute)
                {
                    SysKeys.TradingTimeAttributeModList.Enqueue(value.ID);
                }
            }
            return rtn;
        }
        public override bool Delete(string value)
        {
            bool rtn = base.Delete(value);
            if (rtn)
            {
                lock (SysKeys.synObj_TradingTimeAttribute)
                {
                    // The queued value is the same key string that was passed to the delete.
                    SysKeys.TradingTimeAttributeModList.Enqueue(value);
                }
            }
            return rtn;
        }
    }
}
