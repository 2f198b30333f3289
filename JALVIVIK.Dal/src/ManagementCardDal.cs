/*
 * Gives ManagementCard_Info records the generic AbsDal data access through IManagementCardDal and
 * adds nothing.
 */
using JALVIVIK.IDal;
using JALVIVIK.Models;
namespace JALVIVIK.Dal
{
    /// <summary>
    /// 管理员卡表；
    /// </summary>
    public class ManagementCardDal : AbsDal<ManagementCard_Info>, IManagementCardDal
    {
        public ManagementCardDal()
        {

        }
    }
}
