using JALVIVIK.Models;

namespace JALVIVIK.IBll
{
    /// <summary>
    /// 访客申请 业务逻辑接口
    /// </summary>
    public interface IVisitorBll : IAbsBll<Visitor_Info>
    {
    }
}
