using System.ServiceModel;
using JALVIVIK.Models;

namespace JALVIVIK.IWcfService
{
    /// <summary>
    /// 周菜谱 WCF服务契约
    /// </summary>
    [ServiceContract]
    public interface IWeeklyMenuWcfService : IAbsWcfService<WeeklyMenu_Info>
    {
    }
}
