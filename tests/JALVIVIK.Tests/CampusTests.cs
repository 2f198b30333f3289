/*
 * Drives the campus pages end to end through their own handlers. Each test seeds a fresh grade,
 * class and members with Campus.Org, registers answers for the dialogs a click will open, calls
 * the page's click handler, then checks the stored rows with Pages.Sql and the visible grid with
 * Pages.GridTexts. Most tests also send input the dialog must refuse and check the prompt through
 * Ui.SawText. Every content string, account and org name carries the org's tag, so a lookup by
 * content finds only this run's rows. Campus.PickPicture fills a picture box by answering its file
 * dialog with a generated jpg.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using JALVIVIK.Models;
using JALVIVIK.WinForms;
using JALVIVIK.WinUtils;
using Sunny.UI;
using Xunit;

namespace JALVIVIK.Tests
{
    /// <summary>
    /// The campus pages (JALVIVIK.WinCampus, built into JALVIVIK.WinForms) through the running host: notices, homework, headmaster messages,
    /// canteen menus, school in/out reports, the card library and the campus operator dialog.
    /// </summary>
    [Collection("Pages")]
    public class CampusTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test method, so Pages.Login runs before every test
        /// in this class.
        /// </summary>
        public CampusTests()
        {
            Pages.Login();
        }

        /// <summary>
        /// A notice sent to one class with a picture, then an edit that must be refused for empty
        /// content.
        /// </summary>
        [Fact]
        public void NoticeWithPictureToOneClassThroughPage()
        {
            var org = Campus.Org("c1");
            var page = Pages.Open<FrmNotice>();
            // The answer is registered before the BtnAdd_Click call below that shows the dialog.
            // The scope value set here goes with the class picked from the tree on the next line.
            Pages.Answer<FrmNoticeEdit>(f =>
            {
                Ui.Field<UIComboBox>(f, "cbNoticeUsers").SelectedValue = "2";
                Util.SelectComboTreeNode(Ui.Field<UIComboTreeView>(f, "cbNoticeUserID"), org.Class);
                Pages.Set(f, "txtNoticeContent", "C1通知" + org.Tag);
                Campus.PickPicture(f, "pbNoticePicFirst");
            });
            Pages.Click(page, "BtnAdd_Click");
            string id = Pages.Sql("select ID from Notice_Info where NoticeContent=@p0", "C1通知" + org.Tag);
            // Pages.Seen() is the failure message, so a missing row reports what the page showed
            // instead.
            Assert.True(id.Length > 0, Pages.Seen());
            Assert.True(File.Exists(Pages.Sql("select NoticePicFirst from Notice_Info where ID=@p0", id)));
            // The class holds two members, but only ClassMember is expected in the list. The third
            // row Campus.Org adds to the class has MemberState 1 and must be left out.
            Assert.Equal(org.ClassMember, Pages.Sql("select group_concat(MemberID) from NoticeUserlist_Info where NoticeID=@p0", id));
            Assert.Contains("C1通知" + org.Tag, Pages.GridTexts(page));
            // The scope column must show the class-wide wording for this notice.
            Assert.Contains("指定班级", Pages.GridTexts(page));

            // Selecting the new row makes BtnEdit_Click open the edit dialog on it. The answer
            // captures the picture the dialog loaded, then clears the content so the save is
            // refused with the empty-content prompt instead of changing the row.
            Pages.Select<Notice_Info>(page, n => n.ID == id);
            Image shown = null;
            Pages.Answer<FrmNoticeEdit>(f => { shown = Ui.Field<PictureBox>(f, "pbNoticePicFirst").Image; Pages.Set(f, "txtNoticeContent", ""); });
            Pages.Click(page, "BtnEdit_Click");
            // shown is only set inside the answer, so null here means the dialog did not load the
            // stored picture or never opened.
            Assert.NotNull(shown);
            Assert.True(Ui.SawText("请输入通知内容"), Pages.Seen());
            Pages.Close(page);
        }

        /// <summary>
        /// Homework sent to one person picked through the member transfer dialog, then an add with
        /// nobody picked that must be refused.
        /// </summary>
        [Fact]
        public void HomeworkToPickedMemberThroughPage()
        {
            var org = Campus.Org("c2");
            var page = Pages.Open<FrmHomework>();
            Pages.Answer<FrmHomeworkEdit>(f =>
            {
                Ui.Field<UIComboBox>(f, "cbHomeworkUsers").SelectedValue = "1";
                // Registered inside the edit dialog's answer because the transfer dialog only
                // opens from btnSelectMember_Click there. It searches by member number for
                // GradeMember, ticks the first result, moves it to the right list and confirms.
                Ui.When<FrmMemberTransfer>(t =>
                {
                    Ui.Field<UIComboBox>(t, "cbKeyWord").SelectedValue = "MemberNo";
                    Pages.Set(t, "txtKeyWord", org.GradeMember);
                    Ui.Call(t, "BtnQuery_Click", t, EventArgs.Empty);
                    // Row 0 is the only match, since the member number carries the unique tag.
                    Ui.Field<DataGridView>(t, "gridLeft").Rows[0].Cells["RowCheck"].Value = true;
                    Ui.Call(t, "BtnToRight_Click", t, EventArgs.Empty);
                    Ui.Call(t, "btnOK_Click", t, EventArgs.Empty);
                });
                Ui.Call(f, "btnSelectMember_Click", f, EventArgs.Empty);
                Pages.Set(f, "txtHomeworkContent", "C2作业" + org.Tag);
                Campus.PickPicture(f, "pbHomeworkPicFirst");
            });
            Pages.Click(page, "BtnAdd_Click");
            string id = Pages.Sql("select ID from Homework_Info where HomeworkContent=@p0", "C2作业" + org.Tag);
            Assert.True(id.Length > 0, Pages.Seen());
            Assert.True(File.Exists(Pages.Sql("select HomeworkPicFirst from Homework_Info where ID=@p0", id)));
            // Exactly one member is stored, the one moved to the right list.
            Assert.Equal(org.GradeMember, Pages.Sql("select group_concat(MemberID) from HomeworkUserlist_Info where HomeworkID=@p0", id));
            Assert.Contains("指定人员", Pages.GridTexts(page));

            // The second add sets the same scope but picks nobody, so it must stop at the prompt
            // to choose recipients.
            Pages.Answer<FrmHomeworkEdit>(f => Ui.Field<UIComboBox>(f, "cbHomeworkUsers").SelectedValue = "1");
            Pages.Click(page, "BtnAdd_Click");
            Assert.True(Ui.SawText("请选择发布对象"), Pages.Seen());
            Pages.Close(page);
        }

        [Fact]
        public void HeadmasterMessageToOneClassThroughPage()
        {
            var org = Campus.Org("c3");
            var page = Pages.Open<FrmHeadmasterMessage>();
            Pages.Answer<FrmHeadmasterMessageEdit>(f =>
            {
                // This dialog uses the homework field names. The class node picked next supplies
                // the recipients.
                Ui.Field<UIComboBox>(f, "cbHomeworkUsers").SelectedValue = "0";
                Util.SelectComboTreeNode(Ui.Field<UIComboTreeView>(f, "cbHomeworkUserID"), org.Class);
                Pages.Set(f, "txtHomeworkContent", "C3留言" + org.Tag);
                Campus.PickPicture(f, "pbHomeworkPicFirst");
            });
            Pages.Click(page, "BtnAdd_Click");
            string id = Pages.Sql("select ID from HeadmasterMessage_Info where MessageContent=@p0", "C3留言" + org.Tag);
            Assert.True(id.Length > 0, Pages.Seen());
            Assert.True(File.Exists(Pages.Sql("select MessagePicFirst from HeadmasterMessage_Info where ID=@p0", id)));
            Assert.Equal(org.ClassMember, Pages.Sql("select group_concat(MemberID) from HeadmasterMessageUserlist_Info where HeadmasterMessageID=@p0", id));

            // The page's own filter combo is changed on the UI thread, hence Ui.Run, before
            // BtnQuery_Click reloads the grid with it.
            Ui.Run(() => Ui.Field<UIComboBox>(page, "cbNoticeUsers").SelectedValue = "0");
            Pages.Click(page, "BtnQuery_Click");
            Assert.Contains("C3留言" + org.Tag, Pages.GridTexts(page));

            // No org is picked, so the add is refused with the prompt to choose an org. The count
            // below confirms that no row with this content was written.
            Pages.Answer<FrmHeadmasterMessageEdit>(f => { Ui.Field<UIComboBox>(f, "cbHomeworkUsers").SelectedValue = "0"; Pages.Set(f, "txtHomeworkContent", "无对象"); });
            Pages.Click(page, "BtnAdd_Click");
            Assert.True(Ui.SawText("请选择所属组织"), Pages.Seen());
            Assert.Equal("0", Pages.Sql("select count(*) from HeadmasterMessage_Info where MessageContent='无对象'"));
            Pages.Close(page);
        }

        /// <summary>
        /// A canteen menu sent to a grade, which must reach the class under it too, then a delete
        /// that removes its recipients.
        /// </summary>
        [Fact]
        public void CanteenMenuToGradeAndItsClassesThroughPage()
        {
            var org = Campus.Org("c4");
            var page = Pages.Open<FrmCanteenMenu>();
            Pages.Answer<FrmCanteenMenuEdit>(f =>
            {
                Ui.Field<UIComboBox>(f, "cbCanteenMenuUsers").SelectedValue = "1";
                // A grade node is picked here, not a class.
                Util.SelectComboTreeNode(Ui.Field<UIComboTreeView>(f, "cbCanteenMenuUserID"), org.Grade);
                Pages.Set(f, "txtCanteenMenuContent", "C4菜单" + org.Tag);
                Campus.PickPicture(f, "pbNoticePicFirst");
            });
            Pages.Click(page, "BtnAdd_Click");
            string id = Pages.Sql("select ID from CanteenMenu_Info where CanteenMenuContent=@p0", "C4菜单" + org.Tag);
            Assert.True(id.Length > 0, Pages.Seen());
            Assert.True(File.Exists(Pages.Sql("select CanteenMenuPicFirst from CanteenMenu_Info where ID=@p0", id)));
            // Picking the grade reaches the class member as well. With order by MemberID, "mc"+tag
            // sorts before "mg"+tag, giving ClassMember then GradeMember. The closed member in the
            // class is absent.
            Assert.Equal(org.ClassMember + "," + org.GradeMember, Pages.Sql("select group_concat(MemberID order by MemberID) from CanteenMenuUserlist_Info where CanteenMenuID=@p0", id));
            Assert.Contains("指定年级", Pages.GridTexts(page));
            // At least one grid cell must hold a full timestamp in yyyy-MM-dd HH:mm:ss shape, with
            // a four-digit year and two-digit parts.
            Assert.Contains(Pages.GridTexts(page), t => System.Text.RegularExpressions.Regex.IsMatch(t, @"^\d{4}-\d\d-\d\d \d\d:\d\d:\d\d$"));

            Pages.Select<CanteenMenu_Info>(page, n => n.ID == id);
            // The answer to the delete confirmation box is registered before the click that raises
            // it.
            Ui.WhenMessageBox(DialogResult.OK);
            Pages.Click(page, "BtnDelete_Click");
            // Deleting the menu must also remove its recipient rows.
            Assert.Equal("0", Pages.Sql("select count(*) from CanteenMenuUserlist_Info where CanteenMenuID=@p0", id));
            Pages.Close(page);
        }

        [Fact]
        public void SchoolInOutReportsShowTheRecordsAndTakeARemark()
        {
            var org = Campus.Org("c5");
            // late is the ID of the record the remark goes to. The other two records reuse it with
            // i and o appended.
            string late = "late" + org.Tag;
            // Worked example: month 11 gives (11 - 1) / 3 + 1 = 4, written 04 by D2. Months 1 to 3
            // give 01.
            string table = $"Record{DateTime.Now.Year}{(DateTime.Now.Month - 1) / 3 + 1:D2}_Info"; // 按季度分表，如 Record202604_Info
            // Three records for ClassMember on terminal T5 at the current time, with TimeNo 0, 1
            // and 2 and matching time names. They go straight into the quarter table the reports
            // read.
            Pages.Sql("insert into " + table + "(ID,MemberID,TerminalNo,Amount,SubsidiesAmount,GiftAmount,Times,ConsumeTime,RequestTime,CreateDate,IncDec,IsGreyRecord,CollectionType,TimeNo,TimeName) values"
                + "(@p0,@p1,'T5',0,0,0,0,now(),now(),now(),0,0,0,0,'超时'),(@p2,@p1,'T5',0,0,0,0,now(),now(),now(),0,0,0,1,'进校'),(@p3,@p1,'T5',0,0,0,0,now(),now(),now(),0,0,0,2,'出校')",
                late, org.ClassMember, late + "i", late + "o");
            var page = Pages.Open<FrmCampusInOutOutTimeReport>();
            Pages.Click(page, "BtnQuery_Click");
            Assert.Contains(org.ClassMember, Pages.GridTexts(page));
            Pages.Select<Record_Info>(page, r => r.ID == late);
            Pages.Answer<FrmCampusInOutOutTimeEdit>(f => Pages.Set(f, "txtRemarks", "家长接走" + org.Tag));
            // The remark dialog's answer is registered above. btn_01 in the tool panel is clicked
            // on the UI thread with PerformClick, because that button is found by control name
            // rather than by a handler name. The remark must land in the record table and show in
            // the reloaded grid.
            Ui.Run(() => ((Button)Ui.Field<Control>(page, "flowLayoutPanel1").Controls["btn_01"]).PerformClick());
            Assert.Equal("家长接走" + org.Tag, Pages.Sql("select Remarks from " + table + " where ID=@p0", late));
            Assert.Contains("家长接走" + org.Tag, Pages.GridTexts(page));
            Pages.Close(page);

            // Both summary pages get the same check. Each is switched to the per-member tab before
            // its grid is read.
            foreach (var summary in new PageSummaryReport[] { Pages.Open<FrmCampusInOutSummaryReport>(), Pages.Open<FrmCampusInOutOutTimeSummaryReport>() })
            {
                Ui.Run(() => { var tabs = Ui.Field<TabControl>(summary, "TabC_Report"); tabs.SelectedTab = tabs.TabPages["tabp_memberno"]; });
                var texts = Pages.GridTexts(summary);
                int at = texts.IndexOf(org.ClassMember);
                Assert.True(at >= 0, summary.Name + ": " + string.Join("|", texts) + Pages.Seen());
                // In the per-member tab, the class name sits three cells after the member number
                // in the flattened grid texts.
                Assert.Equal(org.Class, texts[at + 3]);
                Pages.Close(summary);
            }
            var counts = Pages.Open<FrmCampusInOutSummaryReport>();
            Ui.Run(() => { var tabs = Ui.Field<TabControl>(counts, "TabC_Report"); tabs.SelectedTab = tabs.TabPages["tabp_memberno"]; });
            var row = Pages.GridTexts(counts);
            // The three cells starting four after the member number must read 1, 1 and 2 for the
            // three records inserted above.
            Assert.Equal(new[] { "1", "1", "2" }, row.Skip(row.IndexOf(org.ClassMember) + 4).Take(3));
            Pages.Close(counts);
        }

        [Fact]
        public void SchoolInOutSummaryByMemberKeepsToTheChosenOutlet()
        {
            var org = Campus.Org("c8");
            string table = $"Record{DateTime.Now.Year}{(DateTime.Now.Month - 1) / 3 + 1:D2}_Info";
            // Two records at terminal T8 for ClassMember, one with TimeNo 0 and one with TimeNo 1,
            // so the member would show if the outlet condition were ignored.
            Pages.Sql("insert into " + table + "(ID,MemberID,TerminalNo,Amount,SubsidiesAmount,GiftAmount,Times,ConsumeTime,RequestTime,CreateDate,IncDec,IsGreyRecord,CollectionType,TimeNo,TimeName) values"
                + "(@p0,@p1,'T8',0,0,0,0,now(),now(),now(),0,0,0,0,'超时'),(@p2,@p1,'T8',0,0,0,0,now(),now(),now(),0,0,0,1,'进校')", "late" + org.Tag, org.ClassMember, "in" + org.Tag);
            foreach (var summary in new PageSummaryReport[] { Pages.Open<FrmCampusInOutSummaryReport>(), Pages.Open<FrmCampusInOutOutTimeSummaryReport>() })
            {
                // 更多条件选了营业点 admin，记录不属于该营业点（无终端）
                Ui.Run(() => { Ui.Field<System.Collections.Generic.Dictionary<string, string>>(summary, "MoreCondition")["BusinessID"] = "admin"; var tabs = Ui.Field<TabControl>(summary, "TabC_Report"); tabs.SelectedTab = tabs.TabPages["tabp_memberno"]; });
                // The outlet condition is written before the tab switch, in the same UI-thread
                // call. The member must then be missing from both summaries.
                Assert.True(!Pages.GridTexts(summary).Contains(org.ClassMember), summary.GetType().Name + Pages.Seen());
                Pages.Close(summary);
            }
        }

        [Fact]
        public void CardLibraryImportKeepsOneRowForASerialListedTwice()
        {
            // The serial is an 8 in front of nothing: a 9, the time to the second, then a 3. At
            // 14:05:09 it is 91405093, and the check below looks it up as 0091405093.
            string sn = "9" + DateTime.Now.ToString("HHmmss") + "3";
            var page = Pages.Open<FrmCardLibrary>();
            string file = Path.Combine(Path.GetTempPath(), "campus-cards-twice.txt");
            // The same serial is listed on two lines, so a second insert would show as a count of
            // 2.
            File.WriteAllLines(file, new[] { sn, sn });
            Pages.AnswerFileDialog(file);
            Ui.Run(() => ((Button)Ui.Field<Control>(page, "flPnlLeft").Controls["btnLoad"]).PerformClick());
            Assert.Equal("1", Pages.Sql("select count(*) from CardLibrary_Info where CardSN=@p0", "00" + sn));
            Pages.Close(page);
        }

        [Fact]
        public void CardLibraryAddByReaderAndImportThroughPage()
        {
            // The tag is unique only to the second. The 7 and 8 prefixes keep the reader card
            // apart from the imported serials.
            string tag = DateTime.Now.ToString("HHmmss");
            var page = Pages.Open<FrmCardLibrary>();
            Pages.PutCard("7" + tag + "1");
            Pages.Answer<FrmCardLibraryEdit>(f => { Ui.Call(f, "btnReadCard_Click", f, EventArgs.Empty); Pages.Set(f, "txtCardNo", "面" + tag); });
            Pages.Click(page, "BtnAdd_Click");
            // A card added through the reader is stored with CardSate 0.
            Assert.Equal("0", Pages.Sql("select CardSate from CardLibrary_Info where CardNo=@p0", "面" + tag));
            // The second add reads the same card again and must be refused with the already-stored
            // prompt.
            Pages.Answer<FrmCardLibraryEdit>(f => Ui.Call(f, "btnReadCard_Click", f, EventArgs.Empty));
            Pages.Click(page, "BtnAdd_Click");
            Assert.True(Ui.SawText("卡片已入库"), Pages.Seen());

            string file = Path.Combine(Path.GetTempPath(), "campus-cards.txt");
            // The blank middle line must be skipped. Both serials are stored with the 00 prefix
            // and CardSate 0, and the second one shows in the grid.
            File.WriteAllLines(file, new[] { "8" + tag + "1", "", "8" + tag + "2" });
            Pages.AnswerFileDialog(file);
            Ui.Run(() => ((Button)Ui.Field<Control>(page, "flPnlLeft").Controls["btnLoad"]).PerformClick());
            Assert.Equal("2", Pages.Sql("select count(*) from CardLibrary_Info where CardSN in (@p0,@p1) and CardSate=0", "008" + tag + "1", "008" + tag + "2"));
            Assert.Contains("008" + tag + "2", Pages.GridTexts(page));
            Pages.Close(page);
        }

        [Fact]
        public void OperatorAddThroughCampusDialog()
        {
            var org = Campus.Org("c7");
            // The tag keeps the account unique, so the lookups by Account below find one row.
            string account = "op" + org.Tag;
            var page = Pages.Open<FrmAdmin>();
            Pages.Answer<FrmAdminEdit>(f =>
            {
                Pages.Set(f, "txtAccount", account); Pages.Set(f, "txtAdminName", "校园操作员");
                // Role and outlet are both set to admin. The org tree gets the test's class, which
                // must be stored as OrgID.
                Ui.Field<UIComboBox>(f, "cbRoleID").SelectedValue = "admin";
                Util.SelectComboTreeNode(Ui.Field<UIComboTreeView>(f, "cbBusinessID"), "admin");
                Util.SelectComboTreeNode(Ui.Field<UIComboTreeView>(f, "cbOrgID"), org.Class);
            });
            Pages.Click(page, "BtnAdd_Click");
            Assert.Equal(org.Class, Pages.Sql("select OrgID from Admin_Info where Account=@p0", account));
            // The stored password must equal MakeMd5 over the account, a fixed default string and
            // SysHelper.GetKey, joined in that order.
            Assert.Equal(JALVIVIK.Common.MD5Signature.MakeMd5(account + "123456" + JALVIVIK.Common.SysHelper.GetKey()), Pages.Sql("select LoginPwd from Admin_Info where Account=@p0", account));

            // The second dialog sets only account and name, so the add is refused with the prompt
            // to choose an area.
            Pages.Answer<FrmAdminEdit>(f => { Pages.Set(f, "txtAccount", account + "x"); Pages.Set(f, "txtAdminName", "无组织"); });
            Pages.Click(page, "BtnAdd_Click");
            Assert.True(Ui.SawText("请选择所属区域"), Pages.Seen());
            Pages.Close(page);
        }
    }

    /// <summary>
    /// Rows and picks the campus tests share: an org with a class under it, members in them, and a picture picked
    /// through the page's own file dialog.
    /// </summary>
    public static class Campus
    {
        /// <summary>
        /// Grade and Class are the IDs and names of the two org rows. GradeMember and ClassMember
        /// are member IDs, numbers and names at once.
        /// </summary>
        public class OrgRows { public string Tag, Grade, Class, GradeMember, ClassMember; }

        /// <summary>
        /// This counter is appended to the tag, so two calls in the same millisecond still differ.
        /// </summary>
        static int next = 0;

        /// <summary>Adds a grade under the root with a class under it, an active member in each and a closed one in the class.</summary>
        public static OrgRows Org(string job)
        {
            // Example: job c1 at 10:15:30.123 with next 0 gives the tag c11015301230.
            string tag = job + DateTime.Now.ToString("HHmmssfff") + next++;
            // The node falls in 90000000..98999999, taken from the tag's hash, and the class uses
            // node + 1. A hash remainder of -1234 gives 90001234.
            int node = 90000000 + Math.Abs(tag.GetHashCode() % 9000000);
            var o = new OrgRows { Tag = tag, Grade = "年级" + tag, Class = "班级" + tag, GradeMember = "mg" + tag, ClassMember = "mc" + tag };
            // ParentNode 1 puts the grade under the root, and the class's ParentNode is the
            // grade's node. Each org's ID and name are the same string.
            Pages.Sql("insert into Org_Info(ID,OrgName,Node,ParentNode,IsEnabled,MerchantID) values(@p0,@p0,@p1,1,1,'admin'),(@p2,@p2,@p3,@p1,1,'admin')", o.Grade, node, o.Class, node + 1);
            // The grade member and class member get MemberState 2. The extra mx member in the
            // class gets MemberState 1. Number and name repeat the ID.
            Pages.Sql("insert into Member_Info(ID,MemberNo,MemberName,OrgID,MemberState,BusinessID,MerchantID) values(@p0,@p0,@p0,@p1,2,'admin','admin'),(@p2,@p2,@p2,@p3,2,'admin','admin'),(@p4,@p4,@p4,@p3,1,'admin','admin')",
                o.GradeMember, o.Grade, o.ClassMember, o.Class, "mx" + tag);
            return o;
        }

        /// <summary>Clicks a picture box of an edit dialog and answers the file dialog it opens with a small jpg.</summary>
        public static void PickPicture(Form f, string box)
        {
            string file = Path.Combine(Path.GetTempPath(), "campus-pick.jpg");
            // The using blocks finish writing and release the bitmap before the path is handed to
            // the dialog. The same temp file is overwritten on each call.
            using (var bmp = new Bitmap(8, 8)) { using (var g = Graphics.FromImage(bmp)) g.Clear(Color.Red); bmp.Save(file, ImageFormat.Jpeg); }
            var pb = Ui.Field<PictureBox>(f, box);
            Pages.AnswerFileDialog(file);
            // The handler name comes from the box name. pbNoticePicFirst becomes PbNoticePicFirst,
            // then PbNoticePic, and the handler called is PbNoticePic_Click. The file dialog
            // answer is registered before the handler opens the dialog.
            Ui.Call(f, pb.Name.Replace("pb", "Pb").Replace("PicFirst", "Pic") + "_Click", pb, EventArgs.Empty);
        }
    }
}
