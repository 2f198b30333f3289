/*
 * Drives the department and post pages by calling their handlers through Ui, answering the edit
 * dialogs through Pages.Answer, and checking results with direct SQL on Org_Info and the tables
 * around it. Pick clicks a department's tree node so that a following Add works under it. Add
 * registers the dialog answer before pressing the add handler. Names carry a Tick suffix so that
 * runs do not collide. The delivery-point test removes the rows it inserted in finally.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using JALVIVIK.Models;
using JALVIVIK.WinForms;
using Xunit;

namespace JALVIVIK.Tests
{
    /// <summary>
    /// JALVIVIK.WinForms FrmOrg / FrmOrgEdit: the department tree (a Node under its parent's Node, FullPath joined by '|'),
    /// sibling names unique, deleting a department takes its subtree unless a member sits in it.
    /// </summary>
    [Collection("Pages")]
    public class OrgTests
    {
        /// <summary>
        /// xUnit builds an instance for each test, so every test starts signed in.
        /// </summary>
        public OrgTests() { Pages.Login(); }

        /// <summary>
        /// Ticks currently has 18 digits; dropping the first eight keeps the fast-changing tail, so
        /// 638000000012345678 gives 0012345678.
        /// </summary>
        static string Tick() => DateTime.Now.Ticks.ToString().Substring(8);

        /// <summary>Clicks the tree node of the department with this Node, as the user does before 新增.</summary>
        static void Pick(FrmOrg page, decimal node)
        {
            Ui.Run(() =>
            {
                var tree = Ui.Field<TreeView>(page, "TreeMenuList");
                // Nodes at all depths are searched, matched by the department's Node number rather
                // than its ID.
                var tn = Pages.Nodes(tree.Nodes).First(n => (n.Tag as Org_Info)?.Node == node);
                Ui.Call(page, "TreeMenuList_MenuItemClick", tn, new Sunny.UI.NavMenuItem(), 0);
            });
        }


        static void Add(FrmOrg page, string name)
        {
            // The answer must be in place before the click opens FrmOrgEdit, and it fills only
            // txtName.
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
                // ParentNode 1 and a FullPath of 总部 plus the name, joined by '|', show the
                // department sits directly under the root.
                Assert.True(Pages.Sql("select concat(ParentNode,'|',FullPath) from Org_Info where OrgName=@p0", name) == "1|总部|" + name, "not saved: " + Pages.Seen());
                Assert.Contains(name, Pages.GridTexts(page));

                decimal node = decimal.Parse(Pages.Sql("select Node from Org_Info where OrgName=@p0", name));
                Pick(page, node);
                Add(page, child);
                // The child's ParentNode is its parent's Node, and its path extends the parent's
                // path by one segment.
                Assert.Equal(node + "|总部|" + name + "|" + child, Pages.Sql("select concat(ParentNode,'|',FullPath) from Org_Info where OrgName=@p0", child));
                Assert.Contains(child, Pages.GridTexts(page));

                Pick(page, 1);
                Pages.Select<Org_Info>(page, o => o.OrgName == name);
                // The confirmation box is answered OK before the delete is pressed.
                Ui.WhenMessageBox(DialogResult.OK);
                Pages.Click(page, "BtnDelete_Click");
                // LIKE name% matches both the department and its child, so a count of 0 shows the
                // whole subtree is gone.
                Assert.True(Pages.Sql("select count(*) from Org_Info where OrgName like @p0", name + "%") == "0", "not deleted: " + Pages.Seen());
                Assert.DoesNotContain(name, Pages.GridTexts(page));
            }
            finally { Pages.Close(page); }
        }

        [Fact]
        public void RenamingADepartmentKeepsItsPathAndRenewsItsChildren()
        {
            string name = "W11改名" + Tick(), child = name + "子";
            var page = Pages.Open<FrmOrg>();
            try
            {
                Pick(page, 1);
                Add(page, name);
                decimal node = decimal.Parse(Pages.Sql("select Node from Org_Info where OrgName=@p0", name));
                Pick(page, node);
                Add(page, child);
                Pick(page, 1);
                Pages.Select<Org_Info>(page, o => o.OrgName == name);
                Pages.Answer<FrmOrgEdit>(f => Pages.Set(f, "txtName", name + "新"));
                Pages.Click(page, "BtnEdit_Click");
                // After the rename the department keeps ParentNode 1, and its FullPath carries the
                // new name.
                Assert.Equal("1|总部|" + name + "新", Pages.Sql("select concat(ParentNode,'|',FullPath) from Org_Info where OrgName=@p0", name + "新"));
                // The child's FullPath is renewed with the new middle segment.
                Assert.Equal("总部|" + name + "新|" + child, Pages.Sql("select FullPath from Org_Info where OrgName=@p0", child));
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
                // A second department of the same name under the same parent must be refused.
                Add(page, name);
                Assert.True(Ui.SawText("部门名称已经存在"), Pages.Seen());
                // A blank name is refused as well, and afterwards only one row of the name exists.
                Add(page, " ");
                Assert.True(Ui.SawText("请输入部门名称"), Pages.Seen());
                Assert.Equal("1", Pages.Sql("select count(*) from Org_Info where OrgName=@p0", name));

                string id = Pages.Sql("select ID from Org_Info where OrgName=@p0", name);
                // A member whose OrgID is this department puts it in use.
                Pages.Sql("insert into Member_Info(ID,MemberName,OrgID) values(@p0,@p0,@p1)", "w11m" + Tick(), id);
                Pages.Select<Org_Info>(page, o => o.OrgName == name);
                Ui.WhenMessageBox(DialogResult.OK);
                Pages.Click(page, "BtnDelete_Click");
                Assert.True(Ui.SawText("此部门在使用中，不可删除"), Pages.Seen());
                // The refused delete leaves the department's row in place.
                Assert.Equal("1", Pages.Sql("select count(*) from Org_Info where OrgName=@p0", name));
            }
            finally { Pages.Close(page); }
        }

        [Fact]
        public void DeliveryPointsBoundToDepartmentShownCheckedAndReplacedOnSave()
        {
            string t = Tick(), org = "w8o" + t, d1 = "w8d1" + t, d2 = "w8d2" + t;
            // Node is 700000 plus the last five tick digits, so a tail of 45678 gives 745678.
            // FullPath is just the name.
            Pages.Sql("insert into Org_Info(ID,OrgName,Node,ParentNode,FullPath,IsEnabled,MerchantID) values(@p0,@p1,@p2,1,@p1,1,'admin')", org, "W8部门" + t, 700000 + int.Parse(t.Substring(5)));
            foreach (var d in new[] { d1, d2 })
                Pages.Sql("insert into MealDelivery_Info(ID,MealDeliveryNo,MealDeliveryName,IsEnabled,MerchantID) values(@p0,@p0,@p1,1,'admin')", d, "W8送餐点" + d);
            var page = Pages.Open<FrmOrg>();
            try
            {
                Pick(page, 1);
                Pages.Select<Org_Info>(page, o => o.ID == org);
                // The answer checks both delivery points and then calls btnSave_Click; tree nodes
                // are looked up by key, which is the point's ID.
                Pages.Answer<FrmMealDeliveryOrg>(f => { foreach (var d in new[] { d1, d2 }) Ui.Field<TreeView>(f, "tvList").Nodes[d].Checked = true; }, "btnSave_Click");
                AreaTests.ClickTool(page, "绑定送餐点");
                // Ordered by ID the result is d1,d2, since d1 sorts before d2 when both carry the
                // same tick.
                Assert.True(Pages.Sql("select group_concat(MealDeliveryID order by MealDeliveryID) from MealDeliveryOrg_Info where OrgID=@p0", org) == d1 + "," + d2, "not saved: " + Pages.Seen());

                bool[] shown = null;
                Pages.Answer<FrmMealDeliveryOrg>(f =>
                {
                    var nodes = Ui.Field<TreeView>(f, "tvList").Nodes;
                    // This is captured before anything is unchecked, so it records how the dialog
                    // opened with both saved points.
                    shown = new[] { nodes[d1].Checked, nodes[d2].Checked };
                    nodes[d2].Checked = false;
                }, "btnSave_Click");
                AreaTests.ClickTool(page, "绑定送餐点");
                Assert.Equal(new[] { true, true }, shown);
                // Saving replaces the bindings rather than adding to them: only d1 remains.
                Assert.Equal(d1, Pages.Sql("select group_concat(MealDeliveryID) from MealDeliveryOrg_Info where OrgID=@p0", org));
            }
            finally
            {
                // The bindings are deleted first, then the department and the points they refer
                // to.
                Pages.Sql("delete from MealDeliveryOrg_Info where OrgID=@p0", org);
                Pages.Sql("delete from Org_Info where ID=@p0", org);
                Pages.Sql("delete from MealDelivery_Info where ID in (@p0,@p1)", d1, d2);
                Pages.Close(page);
            }
        }

        [Fact]
        public void PostHeldByAMemberIsNotDeleted()
        {
            string t = Tick(), post = "w11p" + t;
            Pages.Sql("insert into Post_Info(ID,PostNo,PostName,Node,ParentNode,IsEnabled,MerchantID) values(@p0,@p0,@p0,@p1,0,1,'admin')", post, 800000 + int.Parse(t.Substring(5)));
            // The member's PostID points at the post, which puts the post in use.
            Pages.Sql("insert into Member_Info(ID,MemberName,OrgID,PostID) values(@p0,@p0,'admin',@p1)", "w11m" + t, post);
            var page = Pages.Open<FrmPost>();
            try
            {
                Pages.Select<Post_Info>(page, p => p.ID == post);
                Ui.WhenMessageBox(DialogResult.OK);
                Pages.Click(page, "BtnDelete_Click");
                Assert.True(Ui.SawText("此职务在使用中，不可删除"), Pages.Seen());
                Assert.Equal("1", Pages.Sql("select count(*) from Post_Info where ID=@p0", post));
            }
            finally { Pages.Close(page); }
        }

        [Fact]
        public void PostAddEditDelete()
        {
            string t = Tick(), name = "W11职务" + t;
            // Pages.AddEditDelete is given fillers for the add and edit dialogs, the lookup query
            // with the expected names, and a predicate that picks the new row.
            Pages.AddEditDelete<FrmPost, FrmPostEdit, Post_Info>(f => { Pages.Set(f, "txtNo", "P" + t); Pages.Set(f, "txtName", name); },
                "select PostName from Post_Info where PostNo='P" + t + "'", name, name,
                p => p.PostNo == "P" + t, f => Pages.Set(f, "txtName", name + "改"), name + "改");
        }
    }
}
