/*
 * Gives Integral_Info records the generic AbsDal data access through IIntegralDal, unchanged.
 */
using JALVIVIK.IDal;
using JALVIVIK.Models;

namespace JALVIVIK.Dal
{
    /// <summary>
    /// 积分
    /// </summary>
    public class IntegralDal : AbsDal<Integral_Info>, IIntegralDal
    {
        public IntegralDal()
        {

        }
    }
}
