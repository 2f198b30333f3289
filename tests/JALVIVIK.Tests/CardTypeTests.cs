/*
 * Exercises card types through the FrmCardType page and its dialogs, and through CardTypeBll
 * directly. Helpers seed terminals, delete rows one ID at a time, and queue answers to error boxes
 * by predicate, reaching Ui's private answers list through reflection. Each test first clears the
 * 941 and 942 numbers and the W4 names, so a rerun starts from the same rows.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using JALVIVIK.Bll;
using JALVIVIK.Common;
using JALVIVIK.Dal;
using JALVIVIK.Models;
using JALVIVIK.WinForms;
using Xunit;

namespace JALVIVIK.Tests
{
    /// <summary>
    /// JALVIVIK.WinForms FrmCardType, FrmCardTypeEdit and FrmCardTypeTerminalAuthority against the host.
    /// </summary>
    [Collection("Pages")]
    public class CardTypeTests
    {
        public CardTypeTests()
        {
            Pages.Login();
            // The constructor runs per test, so each test gets its own queued error box answers.
            AnswerErrorBoxes();
        }

        /// <summary>
        /// Closes every error box (Util.ShowException's "异常信息"/"服务器连接异常") so a failure shows in Ui.Seen instead of blocking the test.
        /// </summary>
        internal static void AnswerErrorBoxes()
        {
            // Five answers are queued, so up to five error boxes in one test are closed.
            for (int i = 0; i < 5; i++)
                WhenForm(f => f.GetType().Name.Contains("MessageBox") && (f.Text == "异常信息" || f.Text == "服务器连接异常"), f => { f.DialogResult = DialogResult.OK; f.Close(); });
        }

        /// <summary>Like Ui.When, for the next form this predicate picks (Ui.When picks by type only).</summary>
        internal static void WhenForm(Func<Form, bool> match, Action<Form> answer)
        {
            // Ui keeps its answers in a private static list of predicate and answer pairs.
            // Reflection reaches it, and the add happens under a lock on the list itself.
            var answers = (System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<Func<Form, bool>, Action<Form>>>)typeof(Ui)
                .GetField("answers", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).GetValue(null);
            lock (answers) answers.Add(new System.Collections.Generic.KeyValuePair<Func<Form, bool>, Action<Form>>(match, answer));
        }

        /// <summary>A terminal of this test class (unique serial and number).</summary>
        internal static string Terminal(string id, string no, string name)
        {
            // Removes any terminal with the same ID or number first, so the insert does not
            // collide. The ID also serves as TerminalCode.
            Delete("Terminal_Info", $"ID='{id}' or TerminalNo='{no}'");
            Pages.Sql("insert into Terminal_Info (ID, TerminalCode, TerminalNo, TerminalName, TerminalType, BusinessID, IsEnabled, MerchantID) values (@p0, @p0, @p1, @p2, 'dict4', 'admin', 1, 'admin')", id, no, name);
            return no;
        }

        /// <summary>
        /// Clears card types numbered 941 or 942 or named with a W4 prefix.
        /// </summary>
        static void Clean() => Delete("CardType_Info", "CardsNo in ('941','942') or CardsName like 'W4%'");

        /// <summary>Deletes the matching rows one by one by ID, so rows other tests hold locked are not waited for.</summary>
        internal static void Delete(string table, string where)
        {
            // group_concat yields one comma-separated string, which is empty when nothing matches.
            // RemoveEmptyEntries then turns that into no deletes.
            foreach (string id in Pages.Sql($"select group_concat(ID) from {table} where {where}").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                Pages.Sql($"delete from {table} where ID=@p0", id);
        }

        [Fact]
        public void AddGrantTerminalsEditAndDeleteACardType()
        {
            Clean();
            Terminal("w4ct-t1", "9411", "W4一号机");
            Terminal("w4ct-t2", "9412", "W4二号机");
            var page = Pages.Open<FrmCardType>();
            try
            {
                Pages.Answer<FrmCardTypeEdit>(f =>
                {
                    Pages.Set(f, "txtNo", "941");
                    Pages.Set(f, "txtName", "W4教工卡");
                    // Deposit and limit are set through DoubleValue, and the row stores them as
                    // 20.00 and 150.00.
                    Ui.Field<Sunny.UI.UITextBox>(f, "txtDeposit").DoubleValue = 20;
                    Ui.Field<Sunny.UI.UITextBox>(f, "txtLimitMoney").DoubleValue = 150;
                    Ui.Field<CheckBox>(f, "checkIsRefund").Checked = true;
                });
                Pages.Click(page, "BtnAdd_Click");
                string id = Pages.Sql("select ID from CardType_Info where CardsNo='941'");
                Assert.True(id != "", Pages.Seen());
                Assert.Equal("150.00|20.00|1", Pages.Sql("select concat(LimitMoney,'|',Deposit,'|',IsRefund) from CardType_Info where ID=@p0", id));
                Assert.Contains("W4教工卡", Pages.GridTexts(page));

                Pages.Select<CardType_Info>(page, c => c.ID == id);
                string[] listed = null;
                // BeginInvoke posts the tree work to the dialog's message queue instead of running
                // it inside the answer callback. Only 9412 is ticked, then it is saved and the
                // dialog closed.
                Ui.When<FrmCardTypeTerminalAuthority>(f => f.BeginInvoke(new Action(() =>
                {
                    var tree = Ui.Field<TreeView>(f, "tvList");
                    // listed keeps every node text, so the check below can see that the unticked
                    // 9411 was offered too.
                    listed = tree.Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
                    tree.Nodes.Cast<TreeNode>().First(n => n.Text == "9412|W4二号机").Checked = true;
                    Ui.Call(f, "btnSave_Click", f, EventArgs.Empty);
                    f.Close();
                })));
                // OnClick is invoked on the button that Authority finds in the tool panel, which
                // opens the dialog answered above.
                Ui.Run(() => Ui.Call(Authority(page), "OnClick", EventArgs.Empty));
                Assert.Contains("9411|W4一号机", listed);
                Assert.Equal("9412", Pages.Sql("select group_concat(TerminalNo) from CardTypeTerminalAuthority_Info where CardTypeID=@p0", id));

                Pages.Select<CardType_Info>(page, c => c.ID == id);
                Pages.Answer<FrmCardTypeEdit>(f => Pages.Set(f, "txtName", "W4教工卡改"));
                Pages.Click(page, "BtnEdit_Click");
                Assert.Equal("W4教工卡改", Pages.Sql("select CardsName from CardType_Info where ID=@p0", id));
                Assert.Contains("W4教工卡改", Pages.GridTexts(page));

                Pages.Select<CardType_Info>(page, c => c.ID == id);
                Ui.WhenMessageBox(DialogResult.OK);
                Pages.Click(page, "BtnDelete_Click");
                // The delete must remove both the card type and its terminal rights rows.
                Assert.Equal("", Pages.Sql("select ID from CardType_Info where ID=@p0", id));
                Assert.Equal("0", Pages.Sql("select count(*) from CardTypeTerminalAuthority_Info where CardTypeID=@p0", id));
                Assert.DoesNotContain("W4教工卡改", Pages.GridTexts(page));
            }
            finally { Pages.Close(page); Clean(); Delete("Terminal_Info", "ID like 'w4ct-t_'"); }
        }

        /// <summary>The 权限 button the page adds to its tool bar, clicked through its OnClick.</summary>
        static Control Authority(Form page) => Ui.Run(() => Ui.Field<Control>(page, "flPnlLeft").Controls.Find("btnAuthority", false)[0]);

        /// <summary>
        /// Each row breaks one rule: an empty number, a non-numeric number, a blank name, or the
        /// number 942 or name W4已有 already held by the seeded row.
        /// </summary>
        [Theory]
        [InlineData("", "W4甲", "请输入编号")]
        [InlineData("9a", "W4甲", "请输入数字")]
        [InlineData("943", " ", "请输入名称")]
        [InlineData("942", "W4乙", "编号已经存在")]
        [InlineData("944", "W4已有", "名称已经存在")]
        public void EditRefusesEmptyNonNumericOrDuplicateInput(string no, string name, string tip)
        {
            Clean();
            Pages.Sql("insert into CardType_Info (ID, CardsNo, CardsName, IsEnabled, MerchantID) values ('w4ct-dup', '942', 'W4已有', 1, 'admin')");
            try
            {
                Ui.Run(() =>
                {
                    // The dialog is built directly, its fields are set before Show, and
                    // btnOK_Click is called, so no page is needed.
                    var f = new FrmCardTypeEdit();
                    Pages.Set(f, "txtNo", no);
                    Pages.Set(f, "txtName", name);
                    f.Show();
                    Ui.Call(f, "btnOK_Click", f, EventArgs.Empty);
                    f.Close();
                });
                Assert.True(Ui.SawText(tip), Pages.Seen());
                // Only the seeded row has a W4 name, so a count of 1 shows the refused input wrote
                // nothing.
                Assert.Equal("1", Pages.Sql("select count(*) from CardType_Info where CardsName like 'W4%'"));
            }
            finally { Clean(); }
        }

        [Fact]
        public void DeleteIsRefusedWhileMembersHoldTheCardType()
        {
            Clean();
            Pages.Sql("insert into CardType_Info (ID, CardsNo, CardsName, IsEnabled, MerchantID) values ('w4ct-used', '942', 'W4在用', 1, 'admin')");
            // A member holding w4ct-used should block the delete.
            Pages.Sql("insert into Member_Info (ID, MemberNo, MemberName, CardType, IsEnabled, MerchantID) values ('w4ct-m', 'W4CT01', 'W4持卡人', 'w4ct-used', 1, 'admin')");
            var page = Pages.Open<FrmCardType>();
            try
            {
                Pages.Select<CardType_Info>(page, c => c.ID == "w4ct-used");
                Ui.WhenMessageBox(DialogResult.OK);
                Pages.Click(page, "BtnDelete_Click");
                Assert.True(Ui.SawText("卡级别在使用中，不可删除！"));
                // The name is unchanged, so the row survived the confirmed delete.
                Assert.Equal("W4在用", Pages.Sql("select CardsName from CardType_Info where ID='w4ct-used'"));
            }
            finally { Pages.Close(page); Pages.Sql("delete from Member_Info where ID='w4ct-m'"); Clean(); }
        }

        [Fact]
        public void BllQueuesEveryCardTypeChangeAndDeleteDropsItsTerminalRights()
        {
            // No page is opened here, so Db.Init is called before the BLL is used.
            Db.Init();
            Clean();
            var bll = new CardTypeBll(new CardTypeDal());
            // The change queue is emptied under its own sync object before the calls.
            lock (SysKeys.synObj_CardType) SysKeys.CardTypeModList.Clear();
            var model = new CardType_Info { CardsNo = "942", CardsName = "W4队列", IsEnabled = 1, MerchantID = "admin" };
            Assert.True(bll.Insert(model));
            // Insert fills model.ID, which the rest of the test uses.
            Assert.False(string.IsNullOrEmpty(model.ID));
            model.CardsName = "W4队列改";
            Assert.True(bll.Update(model));
            // A terminal right for the card type, so the check below can confirm the delete drops
            // it.
            Pages.Sql("insert into CardTypeTerminalAuthority_Info (ID, CardTypeID, TerminalNo, IsEnabled) values ('w4cta', @p0, '9411', 1)", model.ID);
            Assert.True(bll.Delete(model.ID));
            // The row is already gone, so a second delete returns false.
            Assert.False(bll.Delete(model.ID));
            // Four calls leave three entries for this ID. Filtering by ID ignores entries for
            // other card types.
            Assert.Equal(new[] { model.ID, model.ID, model.ID }, SysKeys.CardTypeModList.Where(id => id == model.ID).ToArray());
            Assert.Equal("0", Pages.Sql("select count(*) from CardTypeTerminalAuthority_Info where CardTypeID=@p0", model.ID));
        }
    }
}
