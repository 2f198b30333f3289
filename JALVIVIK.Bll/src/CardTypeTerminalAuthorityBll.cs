/*
 * Business class for the card-type terminal authorization table. Besides storing its data-access
 * object, it forwards batch inserts to that object.
 */
using System.Collections.Generic;
using JALVIVIK.Common;
using JALVIVIK.IDal;
using JALVIVIK.Models;
using JALVIVIK.IBll;

namespace JALVIVIK.Bll
{
    /// <summary>
    /// 功能描述：卡类型可用终端授权表
    /// </summary>
    public class CardTypeTerminalAuthorityBll : AbsBll<CardTypeTerminalAuthority_Info, ICardTypeTerminalAuthorityDal>, ICardTypeTerminalAuthorityBll
    {
        public CardTypeTerminalAuthorityBll(ICardTypeTerminalAuthorityDal dal)
        {
            base.Channel = dal;
        }

        /// <summary>
        /// 批量导入卡类型可用终端授权表数据
        /// </summary>
        /// <param name="model">model</param>
        /// <param name="list">list</param>
        /// <returns></returns>
        public bool InsertList(CardTypeTerminalAuthority_Info model, List<string> list)
        {
            // Pairs one template model with a list of strings; how each string becomes a row is
            // decided by the data layer.
            return Channel.InsertList(model, list);
        }
    }
}
