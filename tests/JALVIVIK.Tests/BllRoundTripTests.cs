/*
 * Tests the admin business layer and the schema analyzer against the live database that the
 * constructor opens before each test. Two tests drive AdminBll over AdminDal through an insert, a
 * read by raw condition text, an update and a delete. One of those updates uses a condition that
 * names the same column it sets. The third test asks the factory's broker for a table's columns
 * and checks that each appears once with its own constraint type. The admin tests delete the row
 * they insert once their checks pass.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JALVIVIK.Bll;
using JALVIVIK.Dal;
using JALVIVIK.DBUtility;
using JALVIVIK.Models;
using Xunit;

namespace JALVIVIK.Tests
{
    public class BllRoundTripTests
    {
        public BllRoundTripTests()
        {
            // xUnit builds a new instance for each test, so Db.Init runs before every one of them.
            Db.Init();
        }

        [Fact]
        public void AdminInsertReadUpdateDelete()
        {
            var bll = new AdminBll(new AdminDal());
            var admin = new Admin_Info { Account = "roundtrip", AdminName = "往返", LoginPwd = "x", IsEnabled = 1, RoleID = "admin", BusinessID = "admin", MerchantID = "admin" };
            Assert.True(bll.Insert(admin));

            // GetModel takes a raw where-clause string, and the model it returns carries the ID
            // used by the later calls.
            var read = bll.GetModel("Account='roundtrip'");
            Assert.Equal("往返", read.AdminName);
            Assert.Equal("admin", read.RoleID);

            read.AdminName = "改名";
            Assert.True(bll.Update(read));
            // The row is found again by the ID that the first read filled in, not by Account.
            Assert.Equal("改名", bll.GetModel($"ID='{read.ID}'").AdminName);

            Assert.True(bll.Delete(read.ID));
            // The same condition now matches no row, and GetModel returns null for that case
            // rather than throwing.
            Assert.Null(bll.GetModel("Account='roundtrip'"));
        }

        [Fact]
        public void UpdateWhereTheConditionHoldsTheColumnItSets()
        {
            var bll = new AdminBll(new AdminDal());
            Assert.True(bll.Insert(new Admin_Info { Account = "setwhere", AdminName = "旧名", LoginPwd = "x", IsEnabled = 1, RoleID = "admin", BusinessID = "admin", MerchantID = "admin" }));

            // The condition matches on the old AdminName while the set list writes a new one to
            // the same column. Reading back 新名 shows the row was found by the old value and given
            // the new one.
            Assert.True(bll.Update(new List<Tuple<string, object>> { Tuple.Create("AdminName", (object)"新名") },
                new List<Tuple<string, string, object>> { Tuple.Create("Account", "=", (object)"setwhere"), Tuple.Create("AdminName", "=", (object)"旧名") }));
            var read = bll.GetModel("Account='setwhere'");
            Assert.Equal("新名", read.AdminName);
            Assert.True(bll.Delete(read.ID));
        }

        [Fact]
        public void AnalyzeListsEachColumnOnceWithItsOwnConstraint()
        {
            // CardLibrary_Info holds a primary key on ID and a unique key on CustomCardNo
            var fields = DbCommon.Factory.Broker.Analyze("CardLibrary_Info").Cast<DbFieldInfo>().ToList();
            // Equal counts prove that no column name repeats in the analyzer's output.
            Assert.Equal(fields.Select(f => f.ColumnName).Distinct().Count(), fields.Count);
            Assert.Equal("PRIMARY KEY", fields.Single(f => f.ColumnName == "ID").ConstraintType);
            Assert.Equal("UNIQUE", fields.Single(f => f.ColumnName == "CustomCardNo").ConstraintType);
            // A column under no key must report a null constraint type.
            Assert.Null(fields.Single(f => f.ColumnName == "Remarks").ConstraintType);
        }
    }
}
