/*
 * Business class for construction-bank refund records, holding its data-access object as Channel.
 */
using JALVIVIK.IDal;
using JALVIVIK.Models;
using JALVIVIK.IBll;

namespace JALVIVIK.Bll
{
    /// <summary>
    /// 功能描述：建设银行退款表
    /// </summary>
    public class CCBRefundBll : AbsBll<CCBRefund_Info, ICCBRefundDal>, ICCBRefundBll
    {
        public CCBRefundBll(ICCBRefundDal dal)
        {
            base.Channel = dal;
        }
    }
}
