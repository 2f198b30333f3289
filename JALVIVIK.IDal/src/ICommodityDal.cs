/*
 * Declares commodity data access with bulk insert.
 */
using System.Collections.Generic;
using JALVIVIK.Models;

namespace JALVIVIK.IDal
{
    /// <summary>
    /// 交易商品表 数据访问接口
    /// </summary>
    public interface ICommodityDal : IAbsDal<Commodity_Info>
    {
        /// <summary>
        /// Takes a whole list of commodities in one call.
        /// </summary>
        bool InsertList(List<Commodity_Info> modelList);
    }
}
