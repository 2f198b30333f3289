using JALVIVIK.Models;

namespace JALVIVIK.IDal
{
    /// <summary>
    /// 访客申请 数据访问接口
    /// </summary>
    public interface IVisitorDal : IAbsDal<Visitor_Info>
    {
    }
}
