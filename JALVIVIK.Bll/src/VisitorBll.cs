/*
 * Gives visitor records the inherited AbsBll operations, backed by the data layer the constructor
 * stores in Channel.
 */
using JALVIVIK.IBll;
using JALVIVIK.IDal;
using JALVIVIK.IDBUtility;
using JALVIVIK.Models;

namespace JALVIVIK.Bll
{
    /// <summary>
    /// 游客 业务逻辑处理类
    /// </summary>
    public class VisitorBll : AbsBll<Visitor_Info, IVisitorDal>, IVisitorBll, ICore<Visitor_Info>
    {
        public VisitorBll(IVisitorDal dal)
        {
            Channel = dal;
        }
    }
}
