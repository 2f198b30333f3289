using System;
using System.Collections.Generic;
using System.ServiceModel;
using JALVIVIK.Models;

namespace JALVIVIK.IWcfService
{
    /// <summary>
    /// 扫码付款 WCF服务契约
    /// </summary>
    [ServiceContract]
    public interface ISweepCodeWcfService : IAbsWcfService<SweepCode_Info>
    {
        /// <summary>
        /// Published as UpdateByWhere because WCF operation names in one contract must be unique.
        /// Each set tuple is a column and value.
        /// </summary>
        [OperationContract(Name = "UpdateByWhere")]
        bool Update(List<Tuple<string,object>> set , List<Tuple<string,string,object>> where);
    }
}
