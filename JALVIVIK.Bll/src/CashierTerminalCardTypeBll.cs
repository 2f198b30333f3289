/*
 * Business class for the card types a cashier terminal supports. Its batch insert goes straight to
 * the data-access Channel.
 */
using System.Collections.Generic;
using JALVIVIK.Common;
using JALVIVIK.IDal;
using JALVIVIK.Models;
using JALVIVIK.IBll;

namespace JALVIVIK.Bll
{
    /// <summary>
    /// 功能描述：收银台支持卡类型表
    /// </summary>
    public class CashierTerminalCardTypeBll : AbsBll<CashierTerminalCardType_Info, ICashierTerminalCardTypeDal>, ICashierTerminalCardTypeBll
    {
        public CashierTerminalCardTypeBll(ICashierTerminalCardTypeDal dal)
        {
            base.Channel = dal;
        }

        /// <summary>
        /// 批量导入收银台支持卡类型表数据
        /// </summary>
        /// <param name="model">model</param>
        /// <param name="list">list</param>
        /// <returns></returns>
        public bool InsertList(CashierTerminalCardType_Info model, List<string> list)
        {
            // Forwards one template model and the list of strings unchanged and returns the data
            // layer's result.
            return Channel.InsertList(model, list);
        }
    }
}
