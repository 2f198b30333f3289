/*
 * Business class for construction-bank reconciliation records. It only stores its data-access
 * object as Channel.
 */
using JALVIVIK.Common;
using JALVIVIK.IDal;
using JALVIVIK.Models;
using JALVIVIK.IBll;

namespace JALVIVIK.Bll
{
    /// <summary>
    /// 功能描述：建设银行对账表
    /// </summary>
    public class CCBReconciliationBll : AbsBll<CCBReconciliation_Info, ICCBReconciliationDal>, ICCBReconciliationBll
    {
        public CCBReconciliationBll(ICCBReconciliationDal dal)
        {
            base.Channel = dal;
        }
    }
}
