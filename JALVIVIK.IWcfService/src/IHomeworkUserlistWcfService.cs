using System.ServiceModel;
using JALVIVIK.Models;

namespace JALVIVIK.IWcfService
{
    /// <summary>
    /// 留言接收人 WCF服务契约
    /// </summary>
    [ServiceContract]
    public interface IHomeworkUserlistWcfService : IAbsWcfService<HomeworkUserlist_Info>
    {
    }
}
