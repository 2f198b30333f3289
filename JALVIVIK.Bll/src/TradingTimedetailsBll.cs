/*
 * Covers trading time detail records with the plain AbsBll behaviour; the constructor only sets
 * the injected data layer as Channel.
 */
using JALVIVIK.IBll;
using JALVIVIK.IDal;
using JALVIVIK.IDBUtility;
using JALVIVIK.Models;

namespace JALVIVIK.Bll
{
    /// <summary>
    /// 交易时间详情 业务逻辑处理类
    /// </summary>
    public class TradingTimedetailsBll : AbsBll<TradingTimedetails_Info, ITradingTimedetailsDal>, ITradingTimedetailsBll, ICore<TradingTimedetails_Info>
    {
        public TradingTimedetailsBll(ITradingTimedetailsDal dal)
        {
            Channel = dal;
        }
    }
}
