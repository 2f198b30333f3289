/*
 * WCF contract for recharge records, adding a delete driven by a list of condition triples.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using JALVIVIK.Models;

namespace JALVIVIK.IWcfService
{
    /// <summary>
    /// 充值信息表 WCF服务契约
    /// </summary>
    [ServiceContract]
    public interface IRechargeWcfService : IAbsWcfService<Recharge_Info>
    {
        /// <summary>
        /// The operation is exposed as DeleteByWhere so that its name stays unique in the contract.
        /// </summary>
        [OperationContract(Name = "DeleteByWhere")]
        bool Delete(List<Tuple<string, string, object>> where);
    }
}
