/*
 * Gives BWList_Info records the generic AbsDal data access through IBWListDal, unchanged.
 */
using JALVIVIK.IDal;
using JALVIVIK.Models;


namespace JALVIVIK.Dal
{
    /// <summary>
    /// 黑白名单信息
    /// </summary>
    public class BWListDal : AbsDal<BWList_Info>, IBWListDal
    {
        public BWListDal()
        {

        }
    }
}
