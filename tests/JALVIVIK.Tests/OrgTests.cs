using System;
using System.Linq;
using System.Windows.Forms;
using JALVIVIK.Models;
using JALVIVIK.WinForms;
using Xunit;

namespace JALVIVIK.Tests
{
    /// <summary>
    /// 009 FrmOrg / FrmOrgEdit: the department tree (a Node under its parent's Node, FullPath joined by '|'),
    /// sibling names unique, deleting a department takes its subtree unless a member sits in it.
    /// </summary>
    [Collection("Pages")]
    public class OrgTests
    {
        public OrgTests() { Pages.Login(); }

        static string Tick() => DateTime.Now.Ticks.ToString().Substring(8);

        /// <summary>Clicks the tree node of the department with this Node, as the user does before 新增.</summary>
        static void Pick(FrmOrg page, decimal node)
        {
            Ui.Run(() =>
            {
                var tree = Ui.Field<TreeView>(page, "TreeMenuList");
                var tn = Nodes(tree.Nodes).First(n => (n.Tag as Org_Info)?.Node == node);
                Ui.Call(page, "TreeMenuList_MenuItemClick", tn, new Sunny.UI.NavMenuItem(), 0);
            });
        }

        static System.Collections.Generic.IEnumerable<TreeNode> Nodes(TreeNodeCollection nodes) => nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(Nodes(n.Nodes)));

        static void Add(FrmOrg page, string name)
        {
            Pages.Answer<FrmOrgEdit>(f => Pages.Set(f, "txtName", name));
            Pages.Click(page, "BtnAdd_Click");
        }

        [Fact]
        public void AddUnderRootThenChildThenDeleteSubtree()
        {
            string name = "W11部门" + Tick(), child = name + "子";
            var page = Pages.Open<FrmOrg>();
            try
            {
                Pick(page, 1);
                Add(page, name);
                Assert.True(Pages.Sql("select concat(ParentNode,'|',FullPath) from Org_Info where OrgName=@p0", name) == "1|总部|" + name, "not saved: " + Pages.Seen());
                Assert.Contains(name, Pages.GridTexts(page));

                decimal node = decimal.Parse(Pages.Sql("select Node from Org_Info where OrgName=@p0", name));
                Pick(page, node);
                Add(page, child);
                Assert.Equal(node + "|总部|" + name + "|" + child, Pages.Sql("select concat(ParentNode,'|',FullPath) from Org_Info where OrgName=@p0", child));
                Assert.Contains(child, Pages.GridTexts(page));

                Pick(page, 1);
                Pages.Select<Org_Info>(page, o => o.OrgName == name);
                Ui.WhenMessageBox(DialogResult.OK);
                Pages.Click(page, "BtnDelete_Click");
                Assert.True(Pages.Sql("select count(*) from Org_Info where OrgName like @p0", name + "%") == "0", "not deleted: " + Pages.Seen());
                Assert.DoesNotContain(name, Pages.GridTexts(page));
            }
            finally { Pages.Close(page); }
        }

        [Fact]
        public void SiblingNameTakenAndDepartmentInUseAreRefused()
        {
            string name = "W11占用" + Tick();
            var page = Pages.Open<FrmOrg>();
            try
            {
                Pick(page, 1);
                Add(page, name);
                Add(page, name);
                Assert.True(Ui.SawText("部门名称已经存在"), Pages.Seen());
                Add(page, " ");
                Assert.True(Ui.SawText("请输入部门名称"), Pages.Seen());
                Assert.Equal("1", Pages.Sql("select count(*) from Org_Info where OrgName=@p0", name));

                string id = Pages.Sql("select ID from Org_Info where OrgName=@p0", name);
                Pages.Sql("insert into Member_Info(ID,MemberName,OrgID) values(@p0,@p0,@p1)", "w11m" + Tick(), id);
                Pages.Select<Org_Info>(page, o => o.OrgName == name);
                Ui.WhenMessageBox(DialogResult.OK);
                Pages.Click(page, "BtnDelete_Click");
                Assert.True(Ui.SawText("此部门在使用中，不可删除"), Pages.Seen());
                Assert.Equal("1", Pages.Sql("select count(*) from Org_Info where OrgName=@p0", name));
            }
            finally { Pages.Close(page); }
        }

        [Fact(Skip = "Mono DataGridView throws ArgumentOutOfRange (y) when the list reloaded after the delete no longer holds the current row")]
        public void PostAddEditDelete()
        {
            string t = Tick(), name = "W11职务" + t;
            Pages.AddEditDelete<FrmPost, FrmPostEdit, Post_Info>(f => { Pages.Set(f, "txtNo", "P" + t); Pages.Set(f, "txtName", name); },
                "select PostName from Post_Info where PostNo='P" + t + "'", name, name,
                p => p.PostNo == "P" + t, f => Pages.Set(f, "txtName", name + "改"), name + "改");
        }
    }
}
