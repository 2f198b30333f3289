using System.ServiceModel;
using JALVIVIK.Models;

namespace JALVIVIK.IWcfService
{
    /// <summary>
    /// 周菜谱 WCF服务契约
    /// </summary>
    [ServiceContract]
    public interface IWeeklyMenuDetailsWcfService : IAbsWcfService<WeeklyMenuDetails_Info>
    {
    }
}
