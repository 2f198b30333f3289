/*
 * Gives CCBReconciliation_Info records the generic AbsDal data access through
 * ICCBReconciliationDal and adds nothing.
 */
using JALVIVIK.IDal;
using JALVIVIK.Models;

namespace JALVIVIK.Dal
{
    /// <summary>
    /// 校园圈存流水
    /// </summary>
    public class CCBReconciliationDal : AbsDal<CCBReconciliation_Info>, ICCBReconciliationDal
    {
        public CCBReconciliationDal()
        {

        }
    }
}
