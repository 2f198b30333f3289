/*
 * WCF contract for terminals, adding a batch insert and an insert that takes a loosely typed
 * object.
 */
using System.Collections.Generic;
using System.Data;
using System.ServiceModel;
using JALVIVIK.Models;

namespace JALVIVIK.IWcfService
{
    /// <summary>
    /// 终端 WCF服务契约
    /// </summary>
    [ServiceContract]
    public interface ITerminalWcfService : IAbsWcfService<Terminal_Info>
    {
        [OperationContract]
        bool InsertList(List<Terminal_Info> modelList);

        /// <summary>
        /// Because obj is declared as object, ServiceKnownType registers DataTable for
        /// serialization, and OperationKnownTypes makes that registration take effect under Mono.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(DataTable))]
        [OperationKnownTypes]
        bool InsertBWList(object obj);
    }
}
