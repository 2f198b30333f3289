using JALVIVIK.IDal;
using JALVIVIK.Models;

namespace JALVIVIK.Dal
{
    /// <summary>
    /// 组织表数据制作类
    /// </summary>
    public class OrgDal : AbsDal<Org_Info>, IOrgDal
    {
    }
}
