/*
 * Gives Gift_Info records the generic AbsDal data access through IGiftDal, unchanged.
 */
using JALVIVIK.IDal;
using JALVIVIK.Models;

namespace JALVIVIK.Dal
{
    /// <summary>
    /// 积分礼品
    /// </summary>
    public class GiftDal : AbsDal<Gift_Info>, IGiftDal
    {
        public GiftDal()
        {

        }
    }
}
