/*
 * WCF contract for restaurant–organisation links, adding an insert that pairs one model with a
 * list of strings.
 */
using System.Collections.Generic;
using System.ServiceModel;
using JALVIVIK.Models;

namespace JALVIVIK.IWcfService
{
    /// <summary>
    /// 餐厅机构关系表 WCF服务契约
    /// </summary>
    [ServiceContract]
    public interface IMealDeliveryOrgWcfService : IAbsWcfService<MealDeliveryOrg_Info>
    {
        [OperationContract]
        bool InsertList(MealDeliveryOrg_Info model, List<string> list);
    }
}
