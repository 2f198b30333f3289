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
    /// 009 FrmBusiness with FrmBusinessEdit and FrmCounterEdit against the host: the outlet tree, a child outlet
    /// added under the clicked node, edited and deleted.
    /// </summary>
    [Collection("Pages")]
    public class BusinessTests
    {
        public BusinessTests()
        {
            Pages.Login();
            CardTypeTests.AnswerErrorBoxes();
            CardTypeTests.Delete("Business_Info", "BusinessNo like 'w10%'");
        }

        static IEnumerable<TreeNode> Nodes(TreeNodeCollection nodes) => nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(Nodes(n.Nodes)));

        /// <summary>Clicks the tree node of this outlet, as a mouse click does.</summary>
        static void ClickNode(FrmBusiness page, string name)
        {
            Ui.Run(() =>
            {
                var tree = Ui.Field<TreeView>(page, "TreeMenuList");
                var node = Nodes(tree.Nodes).First(n => n.Text == name);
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
                Assert.Equal("W10食堂/张三/1", Pages.Sql("select concat(BusinessName,'/',Personliable,'/',ParentNode) from Business_Info where BusinessNo='w10b1'"));
                Assert.True(Pages.GridTexts(page).Contains("W10食堂"), Pages.Seen());
                Assert.Contains("W10食堂", Ui.Run(() => Nodes(Ui.Field<TreeView>(page, "TreeMenuList").Nodes).Select(n => n.Text).ToList()));

                Pages.Select<Business_Info>(page, b => b.BusinessNo == "w10b1");
                Pages.Answer<FrmBusinessEdit>(f => Pages.Set(f, "txtName", "W10二食堂"));
                Pages.Click(page, "BtnEdit_Click");
                Assert.Equal("W10二食堂", Pages.Sql("select BusinessName from Business_Info where BusinessNo='w10b1'"));
                Assert.Contains("W10二食堂", Pages.GridTexts(page));

                Pages.Select<Business_Info>(page, b => b.BusinessNo == "w10b1");
                Ui.WhenMessageBox(DialogResult.OK);
                Pages.Click(page, "BtnDelete_Click");
                Assert.Equal("", Pages.Sql("select ID from Business_Info where BusinessNo='w10b1'"));
                Assert.DoesNotContain("W10二食堂", Ui.Run(() => Nodes(Ui.Field<TreeView>(page, "TreeMenuList").Nodes).Select(n => n.Text).ToList()));
                Assert.DoesNotContain("W10二食堂", Pages.GridTexts(page));
            }
            finally { Pages.Close(page); }
        }
    }
}
