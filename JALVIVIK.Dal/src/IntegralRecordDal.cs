/*
 * Gives IntegralRecord_Info records the generic AbsDal data access through IIntegralRecordDal and
 * adds nothing.
 */
using JALVIVIK.IDal;
using JALVIVIK.Models;

namespace JALVIVIK.Dal
{
    /// <summary>
    /// 积分发放记录
    /// </summary>
    public class IntegralRecordDal : AbsDal<IntegralRecord_Info>, IIntegralRecordDal
    {
        public IntegralRecordDal()
        {

        }
    }
}
