/*
 * Gives CCBRefund_Info records the generic AbsDal data access through ICCBRefundDal and adds
 * nothing.
 */
using JALVIVIK.IDal;
using JALVIVIK.Models;

namespace JALVIVIK.Dal
{
    /// <summary>
    /// 校园圈存退款信息
    /// </summary>
    public class CCBRefundDal : AbsDal<CCBRefund_Info>, ICCBRefundDal
    {
        public CCBRefundDal()
        {

        }
    }
}
