/*
 * Exposes terminal card-type records through the shared AbsBll base; the constructor sets the data
 * layer as Channel.
 */
using JALVIVIK.IBll;
using JALVIVIK.IDal;
using JALVIVIK.IDBUtility;
using JALVIVIK.Models;
using System.Collections.Generic;

namespace JALVIVIK.Bll
{
    /// <summary>
    /// 终端机名单 业务逻辑处理类
    /// </summary>
    public class TerminalCardTypeBll : AbsBll<TerminalCardType_Info, ITerminalCardTypeDal>, ITerminalCardTypeBll, ICore<TerminalCardType_Info>
    {
        public TerminalCardTypeBll(ITerminalCardTypeDal dal)
        {
            Channel = dal;
        }


        /// <summary>
        /// Passes the template model and the list of strings straight to the data layer's
        /// InsertList and returns its result.
        /// </summary>
        public bool InsertList(TerminalCardType_Info model, List<string> list)
        {
            return Channel.InsertList(model, list);
        }

    }
}
