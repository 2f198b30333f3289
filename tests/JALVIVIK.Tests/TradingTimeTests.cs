/*
 * Tests the trading-time attribute and trading-time pages with their edit dialogs against the
 * host. It also covers how the slot inputs lock and the change queues of the two Blls. Clean
 * removes detail rows before their TradingTime_Info parents, and attribute rows last, matched by
 * the numbers W41/W42 or by W4 names. The main flow depends on order: an attribute is added first
 * so a time slot can reference it, and the trading time is deleted before the attribute.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using JALVIVIK.Bll;
using JALVIVIK.Common;
using JALVIVIK.Dal;
using JALVIVIK.Models;
using JALVIVIK.WinForms;
using Sunny.UI;
using Xunit;

namespace JALVIVIK.Tests
{
    /// <summary>
    /// JALVIVIK.WinForms FrmTradingTimeAttribute/FrmTradingTimeAttributeEdit and FrmTradingTime/FrmTradingTimeEdit against the host.
    /// </summary>
    [Collection("Pages")]
    public class TradingTimeTests
    {
        public TradingTimeTests()
        {
            Pages.Login();
            CardTypeTests.AnswerErrorBoxes();
        }

        static void Clean()
        {
            // Details go first because the subquery finds them through the parent rows, which must
            // still exist.
            CardTypeTests.Delete("TradingTimedetails_Info", "TradingTimeID in (select ID from TradingTime_Info where TimeName like 'W4%')");
            CardTypeTests.Delete("TradingTime_Info", "TimeNo in ('W41','W42') or TimeName like 'W4%'");
            CardTypeTests.Delete("TradingTimeAttribute_Info", "TimeAttributesNo in ('W41','W42') or TimeAttributesName like 'W4%'");
        }

        [Fact]
        public void AddAnAttributeUseItInATradingTimeSlotEditAndDeleteBoth()
        {
            Clean();
            var attrPage = Pages.Open<FrmTradingTimeAttribute>();
            try
            {
                Pages.Answer<FrmTradingTimeAttributeEdit>(f =>
                {
                    Pages.Set(f, "txtNo", "W41");
                    Pages.Set(f, "txtName", "W4早餐属性");
                    Ui.Field<UITextBox>(f, "txtFirstConsumAmount").DoubleValue = 5;
                    Ui.Field<UITextBox>(f, "txtTimeCount").IntValue = 2;
                    Ui.Field<UITextBox>(f, "txtDiscountRate").IntValue = 90;
                });
                Pages.Click(attrPage, "BtnAdd_Click");
                string attrId = Pages.Sql("select ID from TradingTimeAttribute_Info where TimeAttributesNo='W41'");
                Assert.True(attrId != "", Pages.Seen());
                // The amount 5 is stored with two decimals and reads back as 5.00.
                Assert.Equal("5.00|2|90", Pages.Sql("select concat(FirstConsumAmount,'|',TimeCount,'|',DiscountRate) from TradingTimeAttribute_Info where ID=@p0", attrId));
                Assert.Contains("W4早餐属性", Pages.GridTexts(attrPage));

                // Opened only after the attribute exists, so the TimeAttributeFirst combo can
                // offer it.
                var timePage = Pages.Open<FrmTradingTime>();
                try
                {
                    Pages.Answer<FrmTradingTimeEdit>(f =>
                    {
                        Pages.Set(f, "txtNo", "W41");
                        Pages.Set(f, "txtName", "W4早餐时段");
                        Ui.Field<CheckBox>(f, "checkOutTimeIsConsum").Checked = true;
                        Pages.Set(f, "txtAmount", "3.5");
                        // Switching on the first slot unlocks that slot's inputs before they are
                        // filled.
                        Ui.Field<UISwitch>(f, "IsTimeFirst").Active = true;
                        Pages.Set(f, "TimeNameFirst", "早餐");
                        Pages.Set(f, "TimeStartFirst", "06:30");
                        Pages.Set(f, "TimeEndFirst", "09:00");
                        // The combo's value is the attribute's ID; its displayed text is the name,
                        // as checked at the edit step.
                        Ui.Field<ComboBox>(f, "TimeAttributeFirst").SelectedValue = attrId;
                    });
                    Pages.Click(timePage, "BtnAdd_Click");
                    string timeId = Pages.Sql("select ID from TradingTime_Info where TimeNo='W41'");
                    Assert.True(timeId != "", Pages.Seen());
                    // The checked box is stored as 1, and 3.5 is stored as 3.50.
                    Assert.Equal("1|3.50", Pages.Sql("select concat(OutTimeIsConsum,'|',Amount) from TradingTime_Info where ID=@p0", timeId));
                    // Only the first slot was switched on, so IsTimeSec is stored as 0, and
                    // TimeAttributeFirst holds the attribute's ID.
                    Assert.Equal("1|早餐|06:30|09:00|" + attrId + "|0", Pages.Sql("select concat(IsTimeFirst,'|',TimeNameFirst,'|',TimeStartFirst,'|',TimeEndFirst,'|',TimeAttributeFirst,'|',IsTimeSec) from TradingTimedetails_Info where TradingTimeID=@p0", timeId));
                    // This is the grid text for OutTimeIsConsum = 1.
                    Assert.Contains("允许", Pages.GridTexts(timePage));

                    Pages.Select<TradingTime_Info>(timePage, t => t.ID == timeId);
                    string shown = null;
                    Pages.Answer<FrmTradingTimeEdit>(f =>
                    {
                        // Captured before the edit, to check the dialog reloads the slot and shows
                        // the attribute by name.
                        shown = Ui.Field<Control>(f, "TimeStartFirst").Text + "~" + Ui.Field<Control>(f, "TimeEndFirst").Text + " " + Ui.Field<Control>(f, "TimeAttributeFirst").Text;
                        Pages.Set(f, "txtName", "W4早餐时段改");
                        Pages.Set(f, "TimeEndFirst", "09:30");
                    });
                    Pages.Click(timePage, "BtnEdit_Click");
                    Assert.Equal("06:30~09:00 W4早餐属性", shown);
                    Assert.Equal("W4早餐时段改|09:30", Pages.Sql("select concat(t.TimeName,'|',d.TimeEndFirst) from TradingTime_Info t join TradingTimedetails_Info d on d.TradingTimeID=t.ID where t.ID=@p0", timeId));
                    // The edit must update the single detail row, not add a second one.
                    Assert.Equal("1", Pages.Sql("select count(*) from TradingTimedetails_Info where TradingTimeID=@p0", timeId));

                    Pages.Select<TradingTime_Info>(timePage, t => t.ID == timeId);
                    Ui.WhenMessageBox(DialogResult.OK);
                    Pages.Click(timePage, "BtnDelete_Click");
                    Assert.Equal("", Pages.Sql("select ID from TradingTime_Info where ID=@p0", timeId));
                    Assert.DoesNotContain("W4早餐时段改", Pages.GridTexts(timePage));
                }
                finally { Pages.Close(timePage); }

                // The attribute is edited only after the trading time that referenced it has been
                // deleted.
                Pages.Select<TradingTimeAttribute_Info>(attrPage, a => a.ID == attrId);
                Pages.Answer<FrmTradingTimeAttributeEdit>(f => Ui.Field<UITextBox>(f, "txtSubsidies").DoubleValue = 2);
                Pages.Click(attrPage, "BtnEdit_Click");
                Assert.Equal("2.00", Pages.Sql("select Subsidies from TradingTimeAttribute_Info where ID=@p0", attrId));

                Pages.Select<TradingTimeAttribute_Info>(attrPage, a => a.ID == attrId);
                Ui.WhenMessageBox(DialogResult.OK);
                Pages.Click(attrPage, "BtnDelete_Click");
                Assert.Equal("", Pages.Sql("select ID from TradingTimeAttribute_Info where ID=@p0", attrId));
                Assert.DoesNotContain("W4早餐属性", Pages.GridTexts(attrPage));
            }
            finally { Pages.Close(attrPage); Clean(); }
        }

        /// <summary>
        /// "W42" and "W4已有" clash with the rows seeded below. Each message is checked against both
        /// dialog types.
        /// </summary>
        [Theory]
        [InlineData(typeof(FrmTradingTimeEdit), "", "W4甲", "请输入编号")]
        [InlineData(typeof(FrmTradingTimeEdit), "W43", "", "请输入名称")]
        [InlineData(typeof(FrmTradingTimeEdit), "W42", "W4乙", "编号已经存在")]
        [InlineData(typeof(FrmTradingTimeEdit), "W43", "W4已有", "名称已经存在")]
        [InlineData(typeof(FrmTradingTimeAttributeEdit), "", "W4甲", "请输入编号")]
        [InlineData(typeof(FrmTradingTimeAttributeEdit), "W43", "", "请输入名称")]
        [InlineData(typeof(FrmTradingTimeAttributeEdit), "W42", "W4乙", "编号已经存在")]
        [InlineData(typeof(FrmTradingTimeAttributeEdit), "W43", "W4已有", "名称已经存在")]
        public void EditsRefuseEmptyOrDuplicateNumberAndName(Type dialog, string no, string name, string tip)
        {
            Clean();
            Pages.Sql("insert into TradingTime_Info (ID, TimeNo, TimeName, IsEnabled, MerchantID) values ('w4tt-dup', 'W42', 'W4已有', 1, 'admin')");
            Pages.Sql("insert into TradingTimeAttribute_Info (ID, TimeAttributesNo, TimeAttributesName, MerchantID) values ('w4tta-dup', 'W42', 'W4已有', 'admin')");
            try
            {
                Ui.Run(() =>
                {
                    // Both dialog types have txtNo and txtName, so one body serves every case.
                    var f = (Form)Activator.CreateInstance(dialog);
                    Pages.Set(f, "txtNo", no);
                    Pages.Set(f, "txtName", name);
                    f.Show();
                    Ui.Call(f, "btnOK_Click", f, EventArgs.Empty);
                    f.Close();
                });
                Assert.True(Ui.SawText(tip), Pages.Seen());
                // A count of 1 in each table means only the seeded rows exist, so no case saved.
                Assert.Equal("1", Pages.Sql("select count(*) from TradingTime_Info where TimeName like 'W4%'"));
                Assert.Equal("1", Pages.Sql("select count(*) from TradingTimeAttribute_Info where TimeAttributesName like 'W4%'"));
            }
            finally { Clean(); }
        }

        [Fact]
        public void SlotInputsLockWithTheirSwitchAndTheAmountWithOutOfSlotSpending()
        {
            // The form is never shown; the switch and check box handlers still toggle ReadOnly.
            Ui.Run(() =>
            {
                var f = new FrmTradingTimeEdit();
                Ui.Field<UISwitch>(f, "IsTimeSec").Active = true;
                Ui.Field<UISwitch>(f, "IsTimeThird").Active = true;
                // Switching the second slot off locks only its own inputs, while the third slot
                // stays open.
                Ui.Field<UISwitch>(f, "IsTimeSec").Active = false;
                Assert.True(Ui.Field<UITextBox>(f, "TimeNameSec").ReadOnly);
                Assert.True(Ui.Field<UIComboBox>(f, "TimeAttributeSec").ReadOnly);
                Assert.False(Ui.Field<UITextBox>(f, "TimeNameThird").ReadOnly);
                Ui.Field<UISwitch>(f, "IsTimeSec").Active = true;
                Assert.False(Ui.Field<UITextBox>(f, "TimeNameSec").ReadOnly);
                Assert.False(Ui.Field<UIComboBox>(f, "TimeAttributeSec").ReadOnly);

                Ui.Field<CheckBox>(f, "checkOutTimeIsConsum").Checked = true;
                Assert.False(Ui.Field<UITextBox>(f, "txtAmount").ReadOnly);
                Ui.Field<CheckBox>(f, "checkOutTimeIsConsum").Checked = false;
                Assert.True(Ui.Field<UITextBox>(f, "txtAmount").ReadOnly);
                // Disposed explicitly because the form was never shown and closed.
                f.Dispose();
            });
        }

        [Fact]
        public void BllsQueueEveryTradingTimeAndAttributeChange()
        {
            Db.Init();
            Clean();
            lock (SysKeys.synObj_TradingTimeMod) SysKeys.TradingTimeModList.Clear();
            lock (SysKeys.synObj_TradingTimeAttribute) SysKeys.TradingTimeAttributeModList.Clear();

            var times = new TradingTimeBll(new TradingTimeDal());
            // No ID is given, so the ID the insert assigns is the one read back through time.ID.
            var time = new TradingTime_Info { TimeNo = "W42", TimeName = "W4队列", IsEnabled = 1, MerchantID = "admin" };
            Assert.True(times.Insert(time));
            Assert.True(times.Update(time));
            Assert.True(times.Delete(time.ID));
            // An update after the delete fails and queues nothing, which keeps the count at three.
            Assert.False(times.Update(time));
            Assert.Equal(new[] { time.ID, time.ID, time.ID }, SysKeys.TradingTimeModList.Where(id => id == time.ID).ToArray());

            var attrs = new TradingTimeAttributeBll(new TradingTimeAttributeDal());
            var attr = new TradingTimeAttribute_Info { ID = "w4tta-q", TimeAttributesNo = "W42", TimeAttributesName = "W4队列", MerchantID = "admin" };
            Assert.True(attrs.Insert(attr));
            // An ID supplied by the caller is kept by the insert.
            Assert.Equal("w4tta-q", attr.ID);
            Assert.True(attrs.Update(attr));
            Assert.True(attrs.Delete(attr.ID));
            // A second delete fails and adds no fourth entry.
            Assert.False(attrs.Delete(attr.ID));
            Assert.Equal(new[] { "w4tta-q", "w4tta-q", "w4tta-q" }, SysKeys.TradingTimeAttributeModList.Where(id => id == "w4tta-q").ToArray());
        }
    }
}
