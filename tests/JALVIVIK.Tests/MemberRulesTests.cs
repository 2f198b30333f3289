/*
 * Calls MemberBll over a new MemberDal straight against MariaDB, with no host or form in between,
 * and checks each write with SQL through Pages.Sql. Members and recharge rows come from NewMember
 * and NewRecharge, and their fixed values (Subsidies 10, Times 3, IsGreyRecord 1) are what the
 * expected strings are built on. The first argument of OpenCard and HandleTable picks the kind of
 * write. Rows are read back as |-joined strings so several columns are compared at once.
 */
using System;
using System.Collections.Generic;
using JALVIVIK.Bll;
using JALVIVIK.Common;
using JALVIVIK.Dal;
using JALVIVIK.Models;
using Xunit;

namespace JALVIVIK.Tests
{
    /// <summary>
    /// The member and card rules at JALVIVIK.Bll MemberBll / JALVIVIK.Dal MemberDal against MariaDB: what each
    /// transaction writes, that it writes all or nothing, how wallet counters move, list rows per terminal,
    /// numbering and the removal of logged-out members.
    /// </summary>
    public class MemberRulesTests
    {
        readonly MemberBll bll;

        public MemberRulesTests()
        {
            Db.Init();
            bll = new MemberBll(new MemberDal());
        }

        [Fact]
        public void OpenCardWritesMemberRechargeOrderAndLibraryTogetherOrNothing()
        {
            var m = NewMember(1);
            var r = NewRecharge(m.ID, 50);
            var net = new NetRecharge_Info { ID = SysHelper.GetNewGuid(), OrderNo = "W3R" + DateTime.Now.Ticks, Amount = 50, PayType = 1, MemberID = m.ID, IsEnabled = 1, CreateDate = DateTime.Now };
            Assert.True(bll.OpenCard(0, m, null, new List<Recharge_Info> { r }, null, net));
            // 1|1|50.00 is the member's state, the recharge row's grey flag and the net recharge
            // amount, as written by the kind 0 insert.
            Assert.Equal("1|1|50.00", Pages.Sql("select concat_ws('|', m.MemberState, r.IsGreyRecord, n.Amount) from Member_Info m join Recharge_Info r on r.MemberID=m.ID join NetRecharge_Info n on n.MemberID=m.ID where m.ID=@p0", m.ID));

            // 2 updates the member and the recharge rows, adds the business row; a library row without ID is matched by serial and set -1
            string sn = "W3" + DateTime.Now.ToString("HHmmssfff");
            Pages.Sql("insert into CardLibrary_Info (ID, CardSN, CardSerialNo, CardSate, IsEnabled) values (@p0, @p1, 'x', 1, 1)", SysHelper.GetNewGuid(), sn);
            m.MemberState = 8;
            r.IsGreyRecord = 0;
            var business = new CardBusiness_Info { ID = SysHelper.GetNewGuid(), MemberID = m.ID, BusinessType = 0, IsEnabled = 1, CreateDate = DateTime.Now };
            Assert.True(bll.OpenCard(2, m, business, new List<Recharge_Info> { r }, new List<CardLibrary_Info> { new CardLibrary_Info { CardSN = sn, CardSerialNo = "x", CardSate = 1 } }, null));
            Assert.Equal("8|0|1|-1", Pages.Sql("select concat_ws('|', m.MemberState, r.IsGreyRecord, (select count(*) from CardBusiness_Info where MemberID=m.ID), (select CardSate from CardLibrary_Info where CardSN=@p1)) from Member_Info m join Recharge_Info r on r.MemberID=m.ID where m.ID=@p0", m.ID, sn));

            // 1 inserts recharge rows; a failing row (same ID again) takes the whole transaction back
            var m2 = NewMember(1);
            // r is already stored, so inserting it again fails, and the new member and its other
            // recharge row are rolled back: both counts are 0.
            Assert.False(bll.OpenCard(0, m2, null, new List<Recharge_Info> { NewRecharge(m2.ID, 5), r }, null, null));
            Assert.Equal("0|0", Pages.Sql("select concat_ws('|', (select count(*) from Member_Info where ID=@p0), (select count(*) from Recharge_Info where MemberID=@p0))", m2.ID));
            // With no member, kind 1 only adds the recharge row, so m then has its first recharge
            // plus this one.
            Assert.True(bll.OpenCard(1, null, null, new List<Recharge_Info> { NewRecharge(m.ID, 7) }, null, null));
            Assert.Equal("2", Pages.Sql("select count(*) from Recharge_Info where MemberID=@p0", m.ID));
        }

        [Fact]
        public void WalletCountersMoveByTheChangeWhenAddingOrDeductingAndAreSetOtherwise()
        {
            var m = NewMember(8, 100);
            // Kind 0 with a member list inserts the member with Balance 100, Subsidies 10 and
            // Times 3.
            Assert.True(bll.HandleTable(0, new List<Member_Info> { m }, 0, null, 0, null));
            // add: the stored value moves by IncDec*, whatever Balance the model carries
            Assert.True(bll.OpenCard(2, new Member_Info { ID = m.ID, OperationType = 1, Balance = 999, IncDecAmount = 30, Subsidies = 0, IncDecSubsidies = 5 }, null, null, null, null));
            // Worked: Balance 100 + 30 = 130, Subsidies 10 + 5 = 15, and Times stays 3 because
            // IncDecTimes is 0. The 999 carried in Balance is ignored.
            Assert.Equal("130.00|15.00|3", Balances(m));
            // deduct, with the consumption record in the same transaction
            var record = new Record_Info { ID = SysHelper.GetNewGuid(), MemberID = m.ID, Amount = 20, Times = 1, ConsumeTime = DateTime.Now, IsGreyRecord = 0, IsEnabled = 1, CreateDate = DateTime.Now };
            // Deduct: 130 - 20 = 110 and Times 3 - 1 = 2, while Subsidies stays 15.
            Assert.True(bll.HandleDeduction(new List<Member_Info> { new Member_Info { ID = m.ID, OperationType = 2, Balance = 0, IncDecAmount = 20, Times = 0, IncDecTimes = 1 } }, new List<Record_Info> { record }));
            Assert.Equal("110.00|15.00|2", Balances(m));
            // The record's table is named by DbSqlParse from the record itself, so the check asks
            // GenerateTableName for it.
            Assert.Equal("20.00", Pages.Sql("select Amount from " + new JALVIVIK.DBUtility.DbSqlParse().GenerateTableName(record) + " where ID=@p0", record.ID));
            // list changes write values as given
            Assert.True(bll.BackListCard(new List<Member_Info> { new Member_Info { ID = m.ID, Balance = 0, Times = 0 } }, null, null, null, null));
            // Balance and Times become 0 as given, while Subsidies stays 15 even though the model
            // carries 0 there: this write leaves Subsidies alone.
            Assert.Equal("0.00|15.00|0", Balances(m));
        }

        [Fact]
        public void BackListCardListsTheCardOnEveryTerminalOnceAndKeepsTheLibraryState()
        {
            var m = NewMember(8);
            string sn = "W3" + DateTime.Now.ToString("HHmmssfff");
            Pages.Sql("insert ignore into Terminal_Info (ID, TerminalNo, TerminalName, TerminalType, BusinessID, IsEnabled, MerchantID) values ('w3term', '93', 'W3消费机', 'dict4', 'admin', 1, 'admin')");
            Pages.Sql("insert into CardLibrary_Info (ID, CardSN, CardSerialNo, CardSate, IsEnabled) values (@p0, @p1, 'x', 1, 1)", SysHelper.GetNewGuid(), sn);
            // The expected row count is the number of enabled terminals whose type's dictionary
            // entry has a Node other than 51.
            string terminals = Pages.Sql("select count(*) from Terminal_Info a join DataDictionary_Info b on a.TerminalType=b.ID where a.IsEnabled=1 and b.Node<>51");
            var black = new BWList_Info { MemberID = m.ID, MemberCardNo = m.MemberCardNo, Status = 0, IsEnabled = 1, CreateDate = DateTime.Now };
            var noCard = new BWList_Info { MemberID = m.ID, MemberCardNo = "", Status = 0 };
            // First call: the list entry goes out with Status 0, and the library row gets CardSate
            // -2 as given.
            Assert.True(bll.BackListCard(null, null, new List<BWList_Info> { black }, null, new List<CardLibrary_Info> { new CardLibrary_Info { CardSN = sn, CardSerialNo = "x", CardSate = -2 } }));
            black.Status = 1;
            // Second call: the same entry with Status 1, plus one with an empty card number. The
            // check expects no new rows, only the existing ones raised to 1.
            Assert.True(bll.BackListCard(null, null, new List<BWList_Info> { black, noCard }, null, null));
            // terminals|1|1 means one row per terminal, every Status at 1, and no duplicate IDs.
            Assert.Equal(terminals + "|1|1", Pages.Sql("select concat_ws('|', count(*), min(Status), count(distinct ID)=count(*)) from BWList_Info where MemberID=@p0", m.ID));
            Assert.Equal("-2", Pages.Sql("select CardSate from CardLibrary_Info where CardSN=@p0", sn));
        }

        [Fact]
        public void HandleTableInsertsUpdatesAndMatchesTheLibraryBySerial()
        {
            var m = NewMember(1);
            var r = NewRecharge(m.ID, 9);
            string sn = "W3" + DateTime.Now.ToString("HHmmssfff");
            var card = new CardLibrary_Info { ID = SysHelper.GetNewGuid(), CardSN = sn, CardSerialNo = "x", CardSate = 0, IsEnabled = 1 };
            Assert.True(bll.HandleTable(0, new List<Member_Info> { m }, 0, new List<Recharge_Info> { r }, 0, new List<CardLibrary_Info> { card }));
            m.MemberState = 8;
            r.IsGreyRecord = 0;
            // Kind 1 updates all three. The library item has no ID and is found by CardSN and
            // serial, and its CardSate becomes 1.
            Assert.True(bll.HandleTable(1, new List<Member_Info> { m }, 1, new List<Recharge_Info> { r }, 1, new List<CardLibrary_Info> { new CardLibrary_Info { CardSN = sn, CardSerialNo = "x", CardSate = 1 } }));
            Assert.Equal("8|0|1", Pages.Sql("select concat_ws('|', m.MemberState, r.IsGreyRecord, (select CardSate from CardLibrary_Info where CardSN=@p1)) from Member_Info m join Recharge_Info r on r.MemberID=m.ID where m.ID=@p0", m.ID, sn));
            Assert.NotEqual("", Pages.Sql("select CustomCardNo from CardLibrary_Info where CardSN=@p0", sn));
        }

        [Fact]
        public void NumberingRulesContinuesThePrefixedSequence()
        {
            // The prefix is N plus minutes, seconds and milliseconds, 8 characters, so a total
            // length of 11 leaves 3 digits for the sequence.
            string prefix = "N" + DateTime.Now.ToString("mmssfff");
            Assert.Equal(prefix + "001", bll.NumberingRules(prefix, 11));
            var m = NewMember(8);
            m.MemberNo = prefix + "041";
            Assert.True(bll.HandleTable(0, new List<Member_Info> { m }, 0, null, 0, null));
            // The sequence goes on from the stored prefix041 to 042; nothing was stored under the
            // 001 handed out first.
            Assert.Equal(prefix + "042", bll.NumberingRules(prefix, 11));
            // An empty prefix, or a length that leaves no room for digits, gives an empty string.
            Assert.Equal("", bll.NumberingRules("", 11));
            Assert.Equal("", bll.NumberingRules(prefix, prefix.Length));
        }

        [Fact]
        public void DeletingLoggedOutCardsRemovesOnlyLoggedOutMembersAndTheirRows()
        {
            // Two logged-out members (state 0) and one normal member (state 8), each with one row
            // in Recharge_Info, CardBusiness_Info, BWList_Info and Record_Info.
            var one = NewMember(0);
            var other = NewMember(0);
            var normal = NewMember(8);
            foreach (var m in new[] { one, other, normal })
            {
                Assert.True(bll.HandleTable(0, new List<Member_Info> { m }, 0, new List<Recharge_Info> { NewRecharge(m.ID, 1) }, 0, null));
                Pages.Sql("insert into CardBusiness_Info (ID, MemberID, BusinessType, IsEnabled) values (@p0, @p1, 4, 1)", SysHelper.GetNewGuid(), m.ID);
                Pages.Sql("insert into BWList_Info (MemberID, MemberCardNo, Status) values (@p0, @p1, 0)", m.ID, m.MemberCardNo);
                Pages.Sql("insert into Record_Info (ID, MemberID, Amount, ConsumeTime, IsEnabled) values (@p0, @p1, 1, now(), 1)", SysHelper.GetNewGuid(), m.ID);
            }
            // Returns member|recharge|business|list|record counts for a member ID, so 0|0|0|0|0
            // means all of its rows are gone.
            const string rows = "select concat_ws('|', (select count(*) from Member_Info where ID=@p0), (select count(*) from Recharge_Info where MemberID=@p0), (select count(*) from CardBusiness_Info where MemberID=@p0), (select count(*) from BWList_Info where MemberID=@p0), (select count(*) from Record_Info where MemberID=@p0))";
            Assert.True(bll.DelLogoutCardCurrent(one.ID));
            Assert.Equal("0|0|0|0|0", Pages.Sql(rows, one.ID));
            Assert.Equal("1|1|1|1|1", Pages.Sql(rows, other.ID));
            // The all variant then takes the second logged-out member, while the normal one keeps
            // all five rows.
            Assert.True(bll.DelLogoutCardAll());
            Assert.Equal("0|0|0|0|0", Pages.Sql(rows, other.ID));
            Assert.Equal("1|1|1|1|1", Pages.Sql(rows, normal.ID));
        }

        /// <summary>
        /// Money columns come back with two decimals, for example 130.00|15.00|3.
        /// </summary>
        string Balances(Member_Info m) => Pages.Sql("select concat_ws('|', Balance, Subsidies, Times) from Member_Info where ID=@p0", m.ID);

        static Member_Info NewMember(int state, decimal balance = 0)
        {
            // MemberNo and MemberCardNo are cut from the new GUID (8 and 6 characters), which
            // keeps them distinct per call.
            string id = SysHelper.GetNewGuid();
            return new Member_Info
            {
                ID = id, MemberNo = "W3R" + id.Substring(0, 8), MemberName = "规则", MemberCardNo = id.Substring(0, 6), MemberState = state, OrgID = "admin", BusinessID = "admin",
                Balance = balance, Subsidies = 10, GiftBalance = 0, Times = 3, Integral = 0, Deposit = 20, IsEnabled = 1, MerchantID = "admin", AccountTime = DateTime.Now, CreateDate = DateTime.Now
            };
        }

        /// <summary>
        /// IsGreyRecord starts at 1; the OpenCard checks read it back, then expect the update to
        /// clear it to 0.
        /// </summary>
        static Recharge_Info NewRecharge(string memberId, decimal amount) => new Recharge_Info
        {
            ID = SysHelper.GetNewGuid(), MemberID = memberId, Amount = amount, ReceiptsAmount = amount, RechargeType = "dict22", PayType = "dict10", IsGreyRecord = 1,
            RechargeTime = DateTime.Now, IsEnabled = 1, MerchantID = "admin", CreateDate = DateTime.Now
        };
    }
}
