using System.Collections.Generic;
using System.ServiceModel;
using JALVIVIK.Models;

namespace JALVIVIK.IWcfService
{
    /// <summary>
    /// 交易商品表 WCF服务契约
    /// </summary>
    [ServiceContract]
    public interface ICommodityWcfService : IAbsWcfService<Commodity_Info>
    {
        /// <summary>
        /// 批量插入数据到数据库用于初始化采集设备的商品信息
        /// </summary>
        [OperationContract]
        bool InsertList(List<Commodity_Info> modelList);
    }
}
