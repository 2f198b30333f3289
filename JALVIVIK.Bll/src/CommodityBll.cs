/*
 * Commodity business class that forwards batch imports of Commodity_Info lists to the data-access
 * Channel.
 */
using System.Collections.Generic;
using JALVIVIK.DBUtility;
using JALVIVIK.Models;
using JALVIVIK.IDal;
using JALVIVIK.IBll;


namespace JALVIVIK.Bll
{
    /// <summary>
    /// 功能描述：商品信息表
    /// </summary>
    public class CommodityBll : AbsBll<Commodity_Info, ICommodityDal>, ICommodityBll
    {
        public CommodityBll(ICommodityDal dal)
        {
            base.Channel = dal;
        }

        /// <summary>
        /// 批量导入商品信息表数据
        /// </summary>
        /// <param name="modelList">对象列表</param>
        /// <returns></returns>
        public bool InsertList(List<Commodity_Info> modelList)
        {
            // The data layer's result is returned unchanged; the list is not validated here.
            return Channel.InsertList(modelList);
        }
    }
}
