/*
 * Turns member, card, recharge, ordering and record models into lists of parameterised SQL
 * commands and hands each list to Factory.Broker.ExecuteNonQueryByTrans in a single call,
 * returning true only when that call reports a count above zero. Inserts and most updates come
 * from DbSqlParse. Member updates in most methods go through the private Update, which can add to
 * or subtract from balance-like columns in SQL instead of overwriting them. The delete methods
 * clear dependent tables, including every table whose name starts with Record or
 * WaterControlRecord, before Member_Info. NumberingRules derives the next member number for a
 * prefix from the largest existing one.
 */
using JALVIVIK.DBUtility;
using JALVIVIK.IDal;
using JALVIVIK.IDBUtility;
using JALVIVIK.Models;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Text;

namespace JALVIVIK.Dal
{
    /// <summary>
    /// 会员信息数据制作类
    /// </summary>
    public class MemberDal : AbsDal<Member_Info>, IMemberDal
    {
        #region 开卡

        /// <summary>
        /// Commands are appended in a fixed order: member, card business record, recharges, card
        /// library rows, then the net recharge record. The type argument selects the operation. 0
        /// inserts the member and the recharges. 1 updates the member through the private Update
        /// and inserts the recharges. 2 updates both. Any other type adds no member or recharge
        /// command. Every null argument or null list item is skipped, so only the card business,
        /// card library and net recharge parts can still run.
        /// </summary>
        public bool OpenCard(int type, Member_Info memberModel, CardBusiness_Info cardBusinessModel, List<Recharge_Info> rechargeModelList, List<CardLibrary_Info> cardLibraryModelList, NetRecharge_Info netrechargeModel)
        {
            // The list is only collected here; nothing reaches the database until
            // ExecuteNonQueryByTrans at the end.
            var commandList = new List<IDbCommandInfo>();
            IDbSqlParse dbSqlParse = new DbSqlParse();
            if (memberModel != null)
            {
                if (type == 0)
                {
                    commandList.Add(dbSqlParse.Insert(memberModel));
                }
                else if (type == 1 || type == 2)
                {
                    // The private Update is used rather than DbSqlParse.Update. With OperationType
                    // 1 or 2 on the member, it adds or subtracts the IncDec values instead of
                    // overwriting Balance, Subsidies, Times, GiftBalance and Integral.
                    commandList.Add(Update(memberModel));
                }
            }

            if (cardBusinessModel != null)
            {
                commandList.Add(dbSqlParse.Insert(cardBusinessModel));
            }

            if (rechargeModelList != null && rechargeModelList.Count > 0)
            {
                foreach (var rechargeModel in rechargeModelList)
                {
                    if (rechargeModel != null)
                    {
                        if (type == 0 || type == 1)
                        {
                            commandList.Add(dbSqlParse.Insert(rechargeModel));
                        }
                        else if (type == 2)
                        {
                            commandList.Add(dbSqlParse.Update(rechargeModel));
                        }
                    }
                }
            }

            if (cardLibraryModelList != null && cardLibraryModelList.Count > 0)
            {
                foreach (var cardLibraryModel in cardLibraryModelList)
                {
                    if (cardLibraryModel != null)
                    {
                        // A card library item without an ID cannot be matched by primary key. It
                        // is located by CardSN and CardSerialNo together and only CardSate is
                        // changed, here always to -1. Items with an ID are updated as whole
                        // entities.
                        if (string.IsNullOrEmpty(cardLibraryModel.ID))
                        {
                            commandList.Add(dbSqlParse.Update<CardLibrary_Info>(new List<Tuple<string, object>>()
                            {
                                 new Tuple<string,object>("CardSate",-1),
                            }, new List<Tuple<string, string, object>>()
                            {
                                new Tuple<string,string, object>("CardSN","=",cardLibraryModel.CardSN),
                                new Tuple<string,string, object>("CardSerialNo","=",cardLibraryModel.CardSerialNo),
                            }));
                        }
                        else
                        {
                            commandList.Add(dbSqlParse.Update(cardLibraryModel));
                        }
                    }
                }
            }

            if (netrechargeModel != null)
            {
                commandList.Add(dbSqlParse.Insert(netrechargeModel));
            }

            // The bool only reflects whether the count returned by ExecuteNonQueryByTrans is
            // positive; with every argument null the list passed is empty.
            return Factory.Broker.ExecuteNonQueryByTrans(commandList) > 0;
        }

        #endregion 开卡

        #region 会员批量覆盖写卡

        /// <summary>
        /// Unlike OpenCard, members here are updated with DbSqlParse.Update and so do not go
        /// through the private Update's OperationType handling. Recharges are always inserted. Card
        /// library items without an ID get the CardSate carried by the item rather than a fixed
        /// value.
        /// </summary>
        public bool BackListCard(List<Member_Info> memberModelList, List<CardBusiness_Info> cardBusinessModelList, List<BWList_Info> backlistModelList, List<Recharge_Info> rechargeModelList, List<CardLibrary_Info> cardLibraryModelList)
        {
            var commandList = new List<IDbCommandInfo>();
            IDbSqlParse dbSqlParse = new DbSqlParse();
            if (memberModelList != null && memberModelList.Count > 0)
            {
                foreach (var memberModel in memberModelList)
                {
                    if (memberModel != null)
                        commandList.Add(dbSqlParse.Update(memberModel));
                }
            }
            if (cardBusinessModelList != null && cardBusinessModelList.Count > 0)
            {
                foreach (var cardBusinessModel in cardBusinessModelList)
                {
                    if (cardBusinessModel != null)
                        commandList.Add(dbSqlParse.Insert(cardBusinessModel));
                }
            }
            if (backlistModelList != null && backlistModelList.Count > 0)
            {
                // This check runs immediately against the database, before any batched command.
                // BWList_Info rows are written only if at least one enabled terminal exists whose
                // type's DataDictionary_Info row has a Node other than 51.
                if (Factory.Broker.Exists(string.Format("select count(1) from Terminal_Info a,DataDictionary_Info b where a.TerminalType=b.ID and a.IsEnabled=1 and b.Node<>{0}", 51)))
                {
                    foreach (var backlistModel in backlistModelList)
                    {
                        if (backlistModel != null)
                        {
                            if (string.IsNullOrEmpty(backlistModel.MemberCardNo)) continue;//会员卡号为空，表示未开卡,此时不添加至会员黑白名单表
                            // The member's existing BWList_Info rows are deleted first, so the
                            // insert below replaces them rather than adding to them; a null
                            // MemberID is sent as an empty string.
                            commandList.Add(new DbCommandInfo($"delete from BWList_Info where MemberID={Factory.Broker.ParameterChar}MemberID", new[] { Factory.Broker.CreateDbParameter("MemberID", (object)backlistModel.MemberID ?? string.Empty) }));
                            var dtpInfo = Factory.Get(typeof(BWList_Info));
                            StringBuilder p1 = new StringBuilder();
                            StringBuilder p2 = new StringBuilder();
                            List<DbParameter> parametS = new List<DbParameter>();
                            // Builds the column list p1 and the placeholder list p2 from
                            // BWList_Info metadata. Only properties with a non-null value are
                            // taken, and identity columns, ID and TerminalNo are left out, because
                            // TerminalNo is supplied per terminal by the select below.
                            foreach (var dtp in dtpInfo.Properties)
                            {
                                if (dtp.IdentityInsert)
                                    continue;
                                if (dtp.DbFieldInfoName.Equals("TerminalNo", StringComparison.OrdinalIgnoreCase))
                                    continue;
                                if (dtp.DbFieldInfoName.Equals("ID", StringComparison.OrdinalIgnoreCase))
                                    continue;
                                var value = dtp.Property.GetValue(backlistModel, null);
                                // Each appended name and placeholder ends with a comma, so after
                                // the loop p2 can be followed directly by TerminalNo and p1 only
                                // needs TerminalNo appended.
                                if (value != null)
                                {
                                    p1.Append(dtp.DbFieldInfoName + ",");
                                    p2.Append(Factory.Broker.ParameterChar + dtp.DbFieldInfoName + ",");
                                    parametS.Add(Factory.Broker.CreateDbParameter(dtp.DbFieldInfoName, value));
                                }
                            }
                            p1.Append("TerminalNo");
                            // INSERT ... SELECT produces one BWList_Info row per matching
                            // terminal, each with the same parameter values plus that terminal's
                            // TerminalNo. For example, if only fields A and B are non-null and
                            // three enabled terminals match, the text is insert into
                            // table(A,B,TerminalNo) select
                            // ParameterChar+A,ParameterChar+B,TerminalNo from ..., inserting three
                            // rows. The terminal filter is the same as in the Exists check above.
                            commandList.Add(new DbCommandInfo(string.Format("insert into {0}({1}) select {2}TerminalNo from Terminal_Info a,DataDictionary_Info b where a.TerminalType=b.ID and a.IsEnabled=1 and b.Node<>{3}", dtpInfo.Name, p1, p2, 51), parametS.ToArray()));
                        }
                    }
                }
            }
            if (rechargeModelList != null && rechargeModelList.Count > 0)
            {
                foreach (var rechargeModel in rechargeModelList)
                {
                    if (rechargeModel == null) continue;
                    commandList.Add(dbSqlParse.Insert(rechargeModel));
                }
            }
            if (cardLibraryModelList != null && cardLibraryModelList.Count > 0)
            {
                foreach (var cardLibraryModel in cardLibraryModelList)
                {
                    if (cardLibraryModel == null) continue;
                    // Card library items with no ID are matched on CardSN and CardSerialNo and set
                    // to their own CardSate; items with an ID are updated in full.
                    if (string.IsNullOrEmpty(cardLibraryModel.ID))
                    {
                        commandList.Add(dbSqlParse.Update<CardLibrary_Info>(new List<Tuple<string, object>>()
                            {
                                 new Tuple<string,object>("CardSate",cardLibraryModel.CardSate),
                            }, new List<Tuple<string, string, object>>()
                            {
                                new Tuple<string,string, object>("CardSN","=",cardLibraryModel.CardSN),
                                new Tuple<string,string, object>("CardSerialNo","=",cardLibraryModel.CardSerialNo),
                            }));
                    }
                    else
                    {
                        commandList.Add(dbSqlParse.Update(cardLibraryModel));
                    }
                }
            }
            // Member, card business, BWList_Info, recharge and card library commands are executed
            // in that order in one call; the result is true only for a positive returned count.
            return Factory.Broker.ExecuteNonQueryByTrans(commandList) > 0;
        }

        #endregion 会员批量覆盖写卡

        #region 统一处理会员信息、充值信息、卡库信息表操作

        /// <summary>
        /// 统一处理会员信息、充值信息、卡库信息表操作
        /// </summary>
        /// <param name="memberOptype"></param>
        /// <param name="listmemberModel"></param>
        /// <param name="rechargeOptype"></param>
        /// <param name="listRechargeModel"></param>
        /// <param name="cardLibraryOptype"></param>
        /// <param name="cardLibraryModelList"></param>
        /// <returns></returns>
        public bool HandleTable(int memberOptype, List<Member_Info> listmemberModel, int rechargeOptype, List<Recharge_Info> listRechargeModel, int cardLibraryOptype, List<CardLibrary_Info> cardLibraryModelList)
        {
            // Each Optype argument applies to its whole list: 0 inserts every item, 1 updates
            // every item, and any other value skips that list entirely. Members are updated
            // through the private Update, while recharges and card library entities go through
            // DbSqlParse.Update.
            var commandList = new List<IDbCommandInfo>();
            IDbSqlParse dbSqlParse = new DbSqlParse();
            if (listmemberModel != null && listmemberModel.Count > 0)
            {
                foreach (var memberModel in listmemberModel)
                {
                    if (memberModel == null)
                        continue;
                    if (memberOptype == 0)
                    {
                        commandList.Add(dbSqlParse.Insert(memberModel));
                    }
                    else if (memberOptype == 1)
                    {
                        commandList.Add(Update(memberModel));
                    }
                }
            }
            if (listRechargeModel != null && listRechargeModel.Count > 0)
            {
                foreach (var rechargeModel in listRechargeModel)
                {
                    if (rechargeModel == null)
                        continue;
                    if (rechargeOptype == 0)
                    {
                        commandList.Add(dbSqlParse.Insert(rechargeModel));
                    }
                    else if (rechargeOptype == 1)
                    {
                        commandList.Add(dbSqlParse.Update(rechargeModel));
                    }
                }
            }
            if (cardLibraryModelList != null && cardLibraryModelList.Count > 0)
            {
                foreach (var cardLibraryModel in cardLibraryModelList)
                {
                    if (cardLibraryModel == null)
                        continue;
                    if (cardLibraryOptype == 0)
                    {
                        commandList.Add(dbSqlParse.Insert(cardLibraryModel));
                    }
                    else if (cardLibraryOptype == 1)
                    {
                        if (string.IsNullOrEmpty(cardLibraryModel.ID))
                        {
                            // When a card library item with no ID is updated, the row is found by
                            // CardSN and CardSerialNo and only CardSate is set, taken from the
                            // item itself. OpenCard, by contrast, always writes -1.
                            commandList.Add(dbSqlParse.Update<CardLibrary_Info>(new List<Tuple<string, object>>()
                                {
                                     new Tuple<string,object>("CardSate",cardLibraryModel.CardSate),
                                }, new List<Tuple<string, string, object>>()
                                {
                                    new Tuple<string,string, object>("CardSN","=",cardLibraryModel.CardSN),
                                    new Tuple<string,string, object>("CardSerialNo","=",cardLibraryModel.CardSerialNo),
                                }));
                        }
                        else
                        {
                            commandList.Add(dbSqlParse.Update(cardLibraryModel));
                        }
                    }
                }
            }

            // Member, recharge and card library commands run in that order in one call; the result
            // is true only for a positive returned count.
            return Factory.Broker.ExecuteNonQueryByTrans(commandList) > 0;
        }

        #endregion 统一处理会员信息、充值信息、卡库信息表操作

        #region 批量订餐

        /// <summary>
        /// Members are updated through the private Update, so a member with OperationType 1 or 2
        /// has its balance-like columns adjusted by its IncDec values. Then every
        /// OrderingMeals_Info and Record_Info item is inserted, all in one ExecuteNonQueryByTrans
        /// call.
        /// </summary>
        public bool HandleBatchOrderingMeals(List<Member_Info> listmemberModel, List<OrderingMeals_Info> listOrderingMealsModel, List<Record_Info> listRecordModel)
        {
            var commandList = new List<IDbCommandInfo>();
            IDbSqlParse dbSqlParse = new DbSqlParse();
            // With a null list the null-conditional Count yields null, and null > 0 is false, so
            // the loop is skipped without an exception.
            if (listmemberModel?.Count > 0)
            {
                foreach (var memberModel in listmemberModel)
                {
                    if (memberModel != null)
                        commandList.Add(Update(memberModel));
                }
            }

            if (listOrderingMealsModel?.Count > 0)
            {
                foreach (var orderingMealsModel in listOrderingMealsModel)
                {
                    if (orderingMealsModel != null)
                        commandList.Add(dbSqlParse.Insert(orderingMealsModel));
                }
            }

            if (listRecordModel?.Count > 0)
            {
                foreach (var recordModel in listRecordModel)
                {
                    if (recordModel != null)
                        commandList.Add(dbSqlParse.Insert(recordModel));
                }
            }

            return Factory.Broker.ExecuteNonQueryByTrans(commandList) > 0;
        }

        #endregion 批量订餐

        #region 订餐、开水批量扣款

        /// <summary>
        /// Sends member updates through the private Update together with Record_Info inserts in one
        /// call. An amount subtracted via OperationType 2 and the records written alongside it
        /// therefore go out in the same batch.
        /// </summary>
        public bool HandleDeduction(List<Member_Info> listmemberModel, List<Record_Info> listRecordModel)
        {
            var commandList = new List<IDbCommandInfo>();
            IDbSqlParse dbSqlParse = new DbSqlParse();
            if (listmemberModel?.Count > 0)
            {
                foreach (var memberModel in listmemberModel)
                {
                    if (memberModel != null)
                        commandList.Add(Update(memberModel));
                }
            }
            if (listRecordModel?.Count > 0)
            {
                foreach (var recordModel in listRecordModel)
                {
                    if (recordModel != null)
                        commandList.Add(dbSqlParse.Insert(recordModel));
                }
            }

            return Factory.Broker.ExecuteNonQueryByTrans(commandList) > 0;
        }

        #endregion 订餐、开水批量扣款

        #region Update

        /// <summary>
        /// 根据属性值的类型动态生成Update语句(参数化),没有赋值的自动跳过
        /// </summary>
        /// <param name="value">要更新的实体</param>
        /// <returns></returns>
        private IDbCommandInfo Update(Member_Info value)
        {
            // dti supplies the table name, the primary key and the per-property column metadata
            // for Member_Info. Every non-identity column ends up either in the SET list or as the
            // WHERE parameter.
            var dti = DbCommon.Factory.Get(typeof(Member_Info));
            var parameters = new List<DbParameter>();
            // whereInfo holds the primary key parameter. The key is never placed in the SET list,
            // and it is bound even when its value is null.
            DbParameter whereInfo = null;
            var valueInfo = new StringBuilder();
            foreach (var dtiField in dti.Properties)
            {
                if (dtiField.IdentityInsert)
                    continue;
                var propertyValue = dtiField.Property.GetValue(value, null);
                if (dtiField.DbFieldInfoName == dti.PrimaryKey.DbFieldInfoName)
                {
                    whereInfo = DbCommon.Factory.Broker.CreateDbParameter(dti.PrimaryKey.DbFieldInfoName, propertyValue);
                }
                else if (propertyValue == null)
                {
                    // Null properties are left out of SET, so the UPDATE only touches columns the
                    // caller filled in.
                    continue;
                }
                else
                {
                    if (!(!"Balance".Equals(dtiField.DbFieldInfoName, StringComparison.OrdinalIgnoreCase) && !"Subsidies".Equals(dtiField.DbFieldInfoName, StringComparison.OrdinalIgnoreCase) && !"Times".Equals(dtiField.DbFieldInfoName, StringComparison.OrdinalIgnoreCase) && !"GiftBalance".Equals(dtiField.DbFieldInfoName, StringComparison.OrdinalIgnoreCase)) || "Integral".Equals(dtiField.DbFieldInfoName, StringComparison.OrdinalIgnoreCase))//当金额、次数、会员补贴、会员赠送余额、积分需要做字段加减时
                    {
                        // Balance, Subsidies, Times, GiftBalance and Integral, matched
                        // case-insensitively, are changed relatively only when OperationType is 1
                        // or 2; for other values they are assigned like any other column.
                        if (value.OperationType == 1 || value.OperationType == 2)
                        {
                            if (value.OperationType == 1)//加
                            {
                                // With a ParameterChar of @ this writes Balance=Balance+@Balance,
                                // and the parameter receives IncDecAmount below. A stored Balance
                                // of 100 with IncDecAmount 20 therefore becomes 120, whatever
                                // Balance holds on the model.
                                valueInfo.AppendFormat("{0}={0}+{1}{0},", dtiField.DbFieldInfoName, DbCommon.Factory.Broker.ParameterChar);
                            }
                            else if (value.OperationType == 2)//减
                            {
                                valueInfo.AppendFormat("{0}={0}-{1}{0},", dtiField.DbFieldInfoName, DbCommon.Factory.Broker.ParameterChar);
                            }
                            // The parameter keeps the column's name but its value is swapped for
                            // the matching IncDec property. The model's own column value only
                            // decides, by being non-null, that the column is included.
                            if ("Balance".Equals(dtiField.DbFieldInfoName, StringComparison.OrdinalIgnoreCase))
                                propertyValue = value.IncDecAmount;
                            else if ("Subsidies".Equals(dtiField.DbFieldInfoName, StringComparison.OrdinalIgnoreCase))
                                propertyValue = value.IncDecSubsidies;
                            else if ("Times".Equals(dtiField.DbFieldInfoName, StringComparison.OrdinalIgnoreCase))
                                propertyValue = value.IncDecTimes;
                            else if ("GiftBalance".Equals(dtiField.DbFieldInfoName, StringComparison.OrdinalIgnoreCase))
                                propertyValue = value.IncDecGiftAmount;
                            else if ("Integral".Equals(dtiField.DbFieldInfoName, StringComparison.OrdinalIgnoreCase))
                                propertyValue = value.IncDecIntegral;
                        }
                        else
                        {
                            valueInfo.Append(dtiField.DbFieldInfoName + "=" + DbCommon.Factory.Broker.ParameterChar + dtiField.DbFieldInfoName + ",");
                        }
                    }
                    else
                    {
                        valueInfo.Append(dtiField.DbFieldInfoName + "=" + DbCommon.Factory.Broker.ParameterChar + dtiField.DbFieldInfoName + ",");
                    }
                    // Each parameter is named after its column so it matches the placeholder
                    // written into the SET text.
                    parameters.Add(DbCommon.Factory.Broker.CreateDbParameter(dtiField.DbFieldInfoName, propertyValue));
                }
            }
            // Drops the trailing comma left by the last assignment.
            if (valueInfo.Length > 0) valueInfo.Remove(valueInfo.Length - 1, 1);
            // The key parameter is added last; the WHERE clause refers to it by its column name.
            parameters.Add(whereInfo);
            return new DbCommandInfo(string.Format("update {0} set {1} where {2}={3}", dti.Name, valueInfo.ToString(), dti.PrimaryKey.DbFieldInfoName, DbCommon.Factory.Broker.ParameterChar + dti.PrimaryKey.DbFieldInfoName), parameters.ToArray());
        }

        #endregion Update

        #region 注销卡,删除会员和记录(按会员ID)

        /// <summary>
        /// Removes one member and everything tied to its ID in one ExecuteNonQueryByTrans call.
        /// Every table whose name starts with Record or WaterControlRecord goes first, then the
        /// fixed list of related tables, and finally the Member_Info row itself.
        /// </summary>
        public bool DelLogoutCardCurrent(string member_id)
        {
            var commandList = new List<string>();
            var memberIdParameter = Factory.Broker.ParameterChar + "MemberID";
            // The table list is read from the database at call time, so whatever matching record
            // tables exist then are included.
            var tableName = Factory.Broker.GetTableName();
            foreach (var item in tableName)
            {
                // The prefix test ignores case. WaterControlAnomalyRecord_Info matches neither
                // prefix, which is why it appears in the fixed list below.
                if (item.StartsWith("Record", StringComparison.OrdinalIgnoreCase) || item.StartsWith("WaterControlRecord", StringComparison.OrdinalIgnoreCase))
                {
                    commandList.Add("delete from " + item + " where MemberID=" + memberIdParameter);
                }
            }
            // OrderFoodList_Info rows are found through a join on OrderingMeals_Info, so that
            // delete must come before OrderingMeals_Info is cleared. Otherwise the join would find
            // no orders and the food list rows would remain.
            commandList.AddRange(new List<string>() {
                "delete from Recharge_Info where MemberID=" + memberIdParameter,
                "delete from CardBusiness_Info where MemberID=" + memberIdParameter,
                "delete from MemberAttach_Info where MemberID=" + memberIdParameter,
                "delete from NetRecharge_Info where MemberID=" + memberIdParameter,
                "delete from BWList_Info where MemberID=" + memberIdParameter,
                "delete b from OrderingMeals_Info a,OrderFoodList_Info b where a.ID = b.OrderingMealsID and a.MemberID = " + memberIdParameter,
                "delete from OrderingMeals_Info where MemberID=" + memberIdParameter,
                "delete from GroupOrdering_Info where MemberID=" + memberIdParameter,
                "delete from OrderWater_Info where MemberID=" + memberIdParameter,
                "delete from MemberOrderFood_Info where MemberID=" + memberIdParameter,
                "delete from WaterControlAnomalyRecord_Info where MemberID=" + memberIdParameter,
                "delete from Member_Info where ID=" + memberIdParameter,
            });
            // Each SQL string gets its own MemberID parameter object with the same value; a null
            // member_id is bound as an empty string.
            var commandInfoList = commandList.ConvertAll(sql => (IDbCommandInfo)new DbCommandInfo(sql, new[] { Factory.Broker.CreateDbParameter("MemberID", member_id ?? string.Empty) }));
            return Factory.Broker.ExecuteNonQueryByTrans(commandInfoList) > 0;
        }

        #endregion 注销卡,删除会员和记录(按会员ID)

        #region 删除会员信息表、会员充值信息、会员流水信息、消费信息表中会员状态为已注销的会员

        /// <summary>
        /// Performs the same cleanup as DelLogoutCardCurrent, but for every member with MemberState
        /// 0 and with no parameters. Each child delete finds its rows by joining to Member_Info on
        /// MemberState = 0, so the Member_Info delete must stay last; moved earlier, it would leave
        /// those joins nothing to match.
        /// </summary>
        public bool DelLogoutCardAll()
        {
            var commandList = new List<string>();
            var tableName = Factory.Broker.GetTableName();
            foreach (var item in tableName)
            {
                if (item.StartsWith("Record", StringComparison.OrdinalIgnoreCase) || item.StartsWith("WaterControlRecord", StringComparison.OrdinalIgnoreCase))
                {
                    commandList.Add("delete b from Member_Info a," + item + " b where a.ID = b.MemberID and a.MemberState = 0");
                }
            }
            // As in DelLogoutCardCurrent, the OrderFoodList_Info delete relies on
            // OrderingMeals_Info rows still existing, so it precedes the OrderingMeals_Info
            // delete.
            commandList.AddRange(new List<string>() {
                "delete b from Member_Info a,Recharge_Info b where a.ID = b.MemberID and a.MemberState = 0",
                "delete b from Member_Info a,CardBusiness_Info b where a.ID = b.MemberID and a.MemberState = 0",
                "delete b from Member_Info a,MemberAttach_Info b where a.ID = b.MemberID and a.MemberState = 0",
                "delete b from Member_Info a,NetRecharge_Info b where a.ID = b.MemberID and a.MemberState = 0",
                "delete b from Member_Info a,BWList_Info b where a.ID = b.MemberID and a.MemberState = 0",
                "delete b from Member_Info a,OrderFoodList_Info b,OrderingMeals_Info c where a.ID = c.MemberID and b.OrderingMealsID=c.ID and a.MemberState = 0",
                "delete b from Member_Info a,OrderingMeals_Info b where a.ID = b.MemberID and a.MemberState = 0",
                "delete b from Member_Info a,GroupOrdering_Info b where a.ID = b.MemberID and a.MemberState = 0",
                "delete b from Member_Info a,OrderWater_Info b where a.ID = b.MemberID and a.MemberState = 0",
                "delete b from Member_Info a,MemberOrderFood_Info b where a.ID = b.MemberID and a.MemberState = 0",
                "delete b from Member_Info a,WaterControlAnomalyRecord_Info b where a.ID = b.MemberID and a.MemberState = 0",

                "delete from Member_Info where MemberState=0",
            });
            return Factory.Broker.ExecuteNonQueryByTrans(commandList) > 0;
        }

        #endregion 删除会员信息表、会员充值信息、会员流水信息、消费信息表中会员状态为已注销的会员

        #region 按批次生成卡号

        /// <summary>
        /// numberDigits is the full length of the number, including the prefix.
        /// </summary>
        public string NumberingRules(string numberPrefix, int numberDigits)
        {
            // A null or empty prefix, or a non-positive length, yields an empty string.
            if (string.IsNullOrEmpty(numberPrefix) || numberDigits <= 0) return "";
            string cardNoString;
            var temp = numberDigits - numberPrefix.Length;
            // A prefix as long as numberDigits or longer leaves no room for a sequence part, so an
            // empty string is returned.
            if (temp <= 0) return "";
            // Takes the largest trailing temp-character suffix among MemberNo values that start
            // with the prefix. Single quotes in the prefix are doubled because the prefix is
            // placed in the SQL text as a literal.
            string executeSql = string.Format("select MAX(RIGHT(MemberNo,{0})) from Member_Info where LEFT(MemberNo,{1})='{2}'", temp, numberPrefix.Length, numberPrefix.Replace("'", "''"));
            // The query runs outside the try block, so database errors reach the caller rather
            // than becoming an empty string.
            object oNumber = Factory.Broker.ExecuteScalar(executeSql);
            try
            {
                // With no matching member, MAX returns NULL, which arrives as null or DBNull, and
                // numbering starts at 1. A suffix that is not a valid int makes int.Parse throw,
                // and the method then returns "".
                if (!Equals(oNumber, null) && !Equals(oNumber, DBNull.Value))
                    cardNoString = (int.Parse(oNumber.ToString()) + 1).ToString();
                else
                    cardNoString = "1";
                // For prefix A1 with numberDigits 6, temp is 4. A largest suffix of 0041 becomes
                // 42 and the result is A10042, while no match gives A10001. PadLeft never
                // shortens, so a suffix of 9999 yields 10000 and a seven-character result.
                return string.Format("{0}{1}",numberPrefix,cardNoString.PadLeft(temp, '0'));
            }
            catch (Exception) { return ""; }
        }

        #endregion 按批次生成卡号
    }
}
