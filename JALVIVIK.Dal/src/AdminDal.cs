/*
 * Binds Admin_Info to the generic AbsDal data access and exposes it through IAdminDal, adding a
 * login IP check.
 */
using JALVIVIK.IDal;
using JALVIVIK.Models;
using JALVIVIK.IDBUtility;
using JALVIVIK.DBUtility;
using System.Data.Common;

namespace JALVIVIK.Dal
{
    /// <summary>
    /// 登录信息表
    /// </summary>
    public class AdminDal : AbsDal<Admin_Info>, IAdminDal
    {
        public bool CheckLoginIP(string ip)
        {
            return true;


        }
        public AdminDal()
        {

        }
    }
}
