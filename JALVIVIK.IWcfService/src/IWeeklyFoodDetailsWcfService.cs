using System.ServiceModel;
using JALVIVIK.Models;

namespace JALVIVIK.IWcfService
{
    /// <summary>
    /// 周食物营养信息 WCF服务契约
    /// </summary>
    [ServiceContract]
    public interface IWeeklyFoodDetailsWcfService : IAbsWcfService<WeeklyFoodDetails_Info>
    {
    }
}
