using System.Collections.Generic;
using JALVIVIK.Models;

namespace JALVIVIK.IBll
{
    /// <summary>
    /// 交易商品表 业务逻辑接口
    /// </summary>
    public interface ICommodityBll : IAbsBll<Commodity_Info>
    {
        /// <summary>
        /// 批量导入商品信息表数据
        /// </summary>
        bool InsertList(List<Commodity_Info> modelList);
    }
}
