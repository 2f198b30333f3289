/*
 * Gives Counter_Info records the generic AbsDal data access through ICounterDal, unchanged.
 */
using JALVIVIK.IDal;
using JALVIVIK.Models;

namespace JALVIVIK.Dal
{
    /// <summary>
    /// 值机器
    /// </summary>
    public class CounterDal : AbsDal<Counter_Info>, ICounterDal
    {
        public CounterDal()
        {

        }
    }
}
