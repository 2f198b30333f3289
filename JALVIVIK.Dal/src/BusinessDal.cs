/*
 * Gives Business_Info records the generic AbsDal data access through IBusinessDal and adds no
 * members.
 */
using JALVIVIK.DBUtility;
using JALVIVIK.IDal;
using JALVIVIK.Models;

namespace JALVIVIK.Dal
{
    /// <summary>
    /// 系统操作对象信息
    /// </summary>
    public class BusinessDal : AbsDal<Business_Info>, IBusinessDal
    {
        public BusinessDal()
        {

        }
    }
}
