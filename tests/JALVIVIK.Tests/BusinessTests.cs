/*
 * Exercises the outlet page of JALVIVIK.WinForms. The constructor logs in, answers error boxes and
 * removes outlets left by earlier runs; each test then drives the tree, grid and edit dialogs and
 * checks Business_Info and Counter_Info through Pages.Sql. The first test adds, renames and
 * deletes an outlet under the 总部 node, checking database, grid and tree after each step. The
 * second inserts an outlet and a counter by SQL, opens the counter dialog and shows that neither a
 * bad mobile number nor a refused save changes the stored rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using JALVIVIK.Models;
using JALVIVIK.WinForms;
using Xunit;

namespace JALVIVIK.Tests
{
    /// <summary>
    /// JALVIVIK.WinForms FrmBusiness with FrmBusinessEdit and FrmCounterEdit against the host: the outlet tree, a child outlet
    /// added under the clicked node, edited and deleted.
    /// </summary>
    [Collection("Pages")]
    public class BusinessTests
    {
        public BusinessTests()
        {
            Pages.Login();
            CardTypeTests.AnswerErrorBoxes();
            // Removes any w10 outlet left behind, so the w10b1 number added below is not already
            // taken.
            CardTypeTests.Delete("Business_Info", "BusinessNo like 'w10%'");
        }


        /// <summary>Clicks the tree node of this outlet, as a mouse click does.</summary>
        static void ClickNode(FrmBusiness page, string name)
        {
            Ui.Run(() =>
            {
                var tree = Ui.Field<TreeView>(page, "TreeMenuList");
                var node = Pages.Nodes(tree.Nodes).First(n => n.Text == name);
                // Calls the tree's own OnNodeMouseClick with a single left click, so handlers of
                // NodeMouseClick run as for a real click; First throws if no node has that text.
                Ui.Call(tree, "OnNodeMouseClick", new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 1, 0, 0));
            });
        }

        [Fact]
        public void AddsEditsAndDeletesAnOutletUnderTheClickedNode()
        {
            var page = Pages.Open<FrmBusiness>();
            try
            {
                Assert.False(Ui.SawText("异常信息"), Pages.Seen());
                ClickNode(page, "总部");
                Assert.Contains("总部", Pages.GridTexts(page));

                Pages.Answer<FrmBusinessEdit>(f => { Pages.Set(f, "txtNo", "w10b1"); Pages.Set(f, "txtName", "W10食堂"); Pages.Set(f, "txtPersonliable", "张三"); });
                Pages.Click(page, "BtnAdd_Click");
                // concat joins name, person in charge and ParentNode; the trailing 1 is the parent
                // the new outlet is expected to get from the clicked 总部 node.
                Assert.Equal("W10食堂/张三/1", Pages.Sql("select concat(BusinessName,'/',Personliable,'/',ParentNode) from Business_Info where BusinessNo='w10b1'"));
                Assert.True(Pages.GridTexts(page).Contains("W10食堂"), Pages.Seen());
                Assert.Contains("W10食堂", Ui.Run(() => Pages.Nodes(Ui.Field<TreeView>(page, "TreeMenuList").Nodes).Select(n => n.Text).ToList()));

                Pages.Select<Business_Info>(page, b => b.BusinessNo == "w10b1");
                Pages.Answer<FrmBusinessEdit>(f => Pages.Set(f, "txtName", "W10二食堂"));
                Pages.Click(page, "BtnEdit_Click");
                Assert.Equal("W10二食堂", Pages.Sql("select BusinessName from Business_Info where BusinessNo='w10b1'"));
                Assert.Contains("W10二食堂", Pages.GridTexts(page));

                Pages.Select<Business_Info>(page, b => b.BusinessNo == "w10b1");
                // The confirmation is answered in advance; an empty Sql result afterwards means
                // the row is gone.
                Ui.WhenMessageBox(DialogResult.OK);
                Pages.Click(page, "BtnDelete_Click");
                Assert.Equal("", Pages.Sql("select ID from Business_Info where BusinessNo='w10b1'"));
                Assert.False(Ui.SawText("异常信息"), Pages.Seen());
                Assert.DoesNotContain("W10二食堂", Ui.Run(() => Pages.Nodes(Ui.Field<TreeView>(page, "TreeMenuList").Nodes).Select(n => n.Text).ToList()));
                Assert.DoesNotContain("W10二食堂", Pages.GridTexts(page));
            }
            finally { Pages.Close(page); }
        }

        /// <summary>
        /// 门店设置 opens FrmCounterEdit on the outlet's counters; the bank's merchant service (API stand-in) refuses,
        /// so a save changes nothing; a wrong mobile number is refused before the call.
        /// </summary>
        [Fact]
        public void CounterSettingShowsCountersAndRefusedOpeningChangesNothing()
        {
            // t keeps the tick tail after the eighth digit, and Node is 700000 plus t from its
            // sixth character; for example t = 1234567890 gives 700000 + 67890 = 767890.
            string t = DateTime.Now.Ticks.ToString().Substring(8), id = "w8b" + t;
            Pages.Sql("insert into Business_Info(ID,BusinessNo,BusinessName,ContactPhp,PosCount,Node,ParentNode,IsEnabled,MerchantID) values(@p0,@p0,@p1,'13800000000',1,@p2,1,1,'admin')", id, "W8食堂" + t, 700000 + int.Parse(t.Substring(5)));
            Pages.Sql("insert into Counter_Info(ID,BusinessID,MerchantNo,PosID,VPosID,IsEnabled) values(@p0,@p1,'W8M','W8P1','W8V1',1)", "w8c" + t, id);
            var page = Pages.Open<FrmBusiness>();
            try
            {
                ClickNode(page, "总部");
                Pages.Select<Business_Info>(page, b => b.ID == id);
                string[] shown = null;
                Pages.Answer<FrmCounterEdit>(f =>
                {
                    // Collects the counter grid texts together with the outlet name and POS ids
                    // shown in the dialog. It then tries 12345 so the mobile check refuses it, and
                    // leaves a valid number for the btnSave_Click that answers the dialog.
                    shown = Pages.Texts(f, "grid").Concat(new[] { Ui.Field<Control>(f, "txtBusinessName").Text, Ui.Field<Control>(f, "txtPosIds").Text }).ToArray();
                    Pages.Set(f, "txtMobile", "12345");
                    Ui.Call(f, "btnSave_Click", f, EventArgs.Empty);
                    Pages.Set(f, "txtMobile", "13900000000");
                }, "btnSave_Click");
                AreaTests.ClickTool(page, "门店设置");
                Assert.True(shown != null && shown.Contains("W8P1") && shown.Contains("生效") && shown.Contains("W8食堂" + t), Pages.Seen());
                // Both the mobile warning and the failed save message must have been shown.
                Assert.True(Ui.SawText("输入手机号不正确") && Ui.SawText("操作失败！"), Pages.Seen());
                // Phone, PosCount and the counter count all stay as inserted: 13800000000, 1 and
                // 1.
                Assert.Equal("13800000000|1|1", Pages.Sql("select concat(ContactPhp,'|',PosCount,'|',(select count(*) from Counter_Info where BusinessID=@p0)) from Business_Info where ID=@p0", id));
            }
            finally
            {
                Pages.Sql("delete from Counter_Info where BusinessID=@p0", id);
                Pages.Sql("delete from Business_Info where ID=@p0", id);
                Pages.Close(page);
            }
        }
    }
}
