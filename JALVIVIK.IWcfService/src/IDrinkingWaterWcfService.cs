using System.ServiceModel;
using JALVIVIK.Models;

namespace JALVIVIK.IWcfService
{
    /// <summary>
    /// 饮水机信息 WCF服务契约
    /// </summary>
    [ServiceContract]
    public interface IDrinkingWaterWcfService : IAbsWcfService<DrinkingWater_Info>
    {
        /// <summary>
        /// 保存文件到图片库
        /// </summary>
        [OperationContract]
        string SaveImageFile(string fileName, string fileContext);

        /// <summary>
        /// 批量删除饮水记录,逗号分割Id
        /// </summary>
        [OperationContract]
        bool DeleteList(string IdList);
    }
}
