using JALVIVIK.IDal;
using JALVIVIK.Models;

namespace JALVIVIK.Dal
{
    /// <summary>
    /// 访客申请-数据访问层
    /// </summary>
    public class VisitorDal : AbsDal<Visitor_Info>, IVisitorDal
    {
    }
}
