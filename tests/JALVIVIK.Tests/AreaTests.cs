/*
 * Drives the area and building pages of JALVIVIK.WinForms as a user would, and checks the database
 * after each step through Pages.Sql. Each test logs in first and makes its codes unique with a
 * tick suffix. It then opens a page, gives the next edit or transfer dialog its field values
 * through Pages.Answer, and clicks the page's handler or toolbar button. Assertions pair a
 * database query with the page's grid or with the messages seen, finally blocks close the page,
 * and the admin test also deletes the rows it inserted by SQL.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using JALVIVIK.Models;
using JALVIVIK.WinForms;
using JALVIVIK.WinUtils;
using Xunit;

namespace JALVIVIK.Tests
{
    /// <summary>
    /// JALVIVIK.WinForms FrmArea / FrmAreaEdit / FrmBuilding / FrmBuildingEdit: areas form a tree (Node under ParentNode),
    /// codes and names are unique, an area with admins is not deleted, a building is filed under its area.
    /// </summary>
    [Collection("Pages")]
    public class AreaTests
    {
        public AreaTests() { Pages.Login(); }

        /// <summary>
        /// Drops the first seven digits of the tick count and keeps the fast-changing tail, so
        /// codes and names built from it differ from run to run and from earlier leftovers.
        /// </summary>
        static string Tick() => DateTime.Now.Ticks.ToString().Substring(7);

        /// <summary>
        /// Selects an area the way a menu click does: inside Ui.Run it finds the node whose Tag is
        /// the Area_Info with this ID and calls TreeMenuList_MenuItemClick; First throws if no node
        /// has that ID, so the area must already be in the tree.
        /// </summary>
        static void Pick(FrmArea page, string id)
        {
            Ui.Run(() =>
            {
                var tn = Pages.Nodes(Ui.Field<TreeView>(page, "TreeMenuList").Nodes).First(n => (n.Tag as Area_Info)?.ID == id);
                Ui.Call(page, "TreeMenuList_MenuItemClick", tn, new Sunny.UI.NavMenuItem(), 0);
            });
        }


        /// <summary>
        /// The values are queued for the FrmAreaEdit dialog that BtnAdd_Click opens, so Answer has
        /// to come before Click.
        /// </summary>
        static void Add(FrmArea page, string no, string name)
        {
            Pages.Answer<FrmAreaEdit>(f => { Pages.Set(f, "txtNo", no); Pages.Set(f, "txtName", name); });
            Pages.Click(page, "BtnAdd_Click");
        }

        [Fact]
        public void AddAreaAndSubAreaThenBuildingInIt()
        {
            string t = Tick(), name = "W11区" + t;
            var page = Pages.Open<FrmArea>();
            try
            {
                Add(page, "A" + t, name);
                // The lookup matches code, name and ParentNode=0, so the new area must have been
                // filed at the tree root; an empty result means no row matched.
                string id = Pages.Sql("select ID from Area_Info where AreaNo=@p0 and AreaName=@p1 and ParentNode=0", "A" + t, name);
                Assert.True(id != "", "not saved: " + Pages.Seen());
                Assert.Contains(name, Pages.GridTexts(page));

                // After Pick, the child's ParentNode must equal the parent's Node column, not its
                // ID; that column pair links the tree.
                Pick(page, id);
                Add(page, "B" + t, name + "子");
                Assert.Equal(Pages.Sql("select Node from Area_Info where ID=@p0", id), Pages.Sql("select ParentNode from Area_Info where AreaNo=@p0", "B" + t));
                Assert.Contains(name + "子", Pages.GridTexts(page));
            }
            finally { Pages.Close(page); }

            // The building page runs after the area page is closed; its edit dialog gets the area
            // by selecting the combo tree node whose value is the new area's ID.
            var buildings = Pages.Open<FrmBuilding>();
            try
            {
                string areaId = Pages.Sql("select ID from Area_Info where AreaNo=@p0", "A" + t);
                Pages.Answer<FrmBuildingEdit>(f =>
                {
                    Pages.Set(f, "txtBuildNo", "L" + t);
                    Pages.Set(f, "txtAddr", "东路" + t);
                    Util.SelectComboTreeNode(Ui.Field<Sunny.UI.UIComboTreeView>(f, "cbAreaID"), areaId);
                });
                Pages.Click(buildings, "BtnAdd_Click");
                // Building_Info.AreaID must hold the area's ID, not its Node.
                Assert.True(Pages.Sql("select AreaID from Building_Info where BuildNo=@p0", "L" + t) == areaId, "building not saved: " + Pages.Seen());
                Assert.Contains("L" + t, Pages.GridTexts(buildings));
            }
            finally { Pages.Close(buildings); }
        }

        /// <summary>Clicks a toolbar button of the page as the user does (by its text).</summary>
        internal static void ClickTool(Form page, string text) =>
            Pages.Run(text, () => Ui.Field<FlowLayoutPanel>(page, "flPnlLeft").Controls.OfType<Button>().First(b => b.Text == text).PerformClick());

        [Fact]
        public void AdminPickedInTransferIsSavedAndShownOnReopen()
        {
            // The area's Node is 700000 plus the tail of t after its fifth character; for example
            // t = 12345678901 gives 700000 + 678901 = 1378901, so each run inserts a different
            // Node. Area and member go in by SQL, so only the admin binding goes through the page.
            string t = Tick(), area = "W8区" + t, member = "w8m" + t;
            Pages.Sql("insert into Area_Info(ID,AreaNo,AreaName,Node,ParentNode,IsEnabled,MerchantID) values(@p0,@p0,@p1,@p2,0,1,'admin')", "w8a" + t, area, 700000 + int.Parse(t.Substring(5)));
            Pages.Sql("insert into Member_Info(ID,MemberNo,MemberName,OrgID,IsEnabled,MerchantID) values(@p0,@p0,@p1,'admin',1,'admin')", member, "W8管理员" + t);
            var page = Pages.Open<FrmArea>();
            try
            {
                Pages.Select<Area_Info>(page, a => a.AreaName == area);
                // In the transfer dialog the member is searched by MemberNo, ticked in gridLeft
                // and moved to gridRight; the binding is expected in AreaAdmin_Info once the 绑定
                // button's dialog returns.
                Pages.Answer<FrmAreaAdminTransfer>(f =>
                {
                    Ui.Field<Sunny.UI.UIComboBox>(f, "cbKeyWord").SelectedValue = "MemberNo";
                    Pages.Set(f, "txtKeyWord", member);
                    Ui.Call(f, "BtnQuery_Click", f, EventArgs.Empty);
                    Pages.Tick<Member_Info>(f, "gridLeft", m => m.ID == member);
                    Ui.Call(f, "BtnToRight_Click", f, EventArgs.Empty);
                });
                ClickTool(page, "绑定");
                Assert.True(Pages.Sql("select MemberID from AreaAdmin_Info where AreaID=@p0", "w8a" + t) == member, "not saved: " + Pages.Seen());
                Assert.True(Ui.SawText("操作成功"), Pages.Seen());

                string[] shown = null;
                // Reopening the dialog and answering with btnCancel_Click reads gridRight without
                // saving again, which shows that the saved admin is loaded back.
                Pages.Answer<FrmAreaAdminTransfer>(f => shown = Pages.Texts(f, "gridRight"), "btnCancel_Click");
                ClickTool(page, "绑定");
                Assert.Contains("W8管理员" + t, shown);
            }
            finally
            {
                // The binding is removed before the area and the member, so no AreaAdmin_Info row
                // is left naming a deleted area.
                Pages.Sql("delete from AreaAdmin_Info where AreaID=@p0", "w8a" + t);
                Pages.Sql("delete from Area_Info where ID=@p0", "w8a" + t);
                Pages.Sql("delete from Member_Info where ID=@p0", member);
                Pages.Close(page);
            }
        }

        [Fact]
        public void DuplicatesRefusedAreaWithAdminKeptEmptyAreaDeletedWithChildren()
        {
            string t = Tick(), name = "W11管" + t;
            var page = Pages.Open<FrmArea>();
            try
            {
                // Each refused Add repeats either the code or the name: same code with a new name,
                // then a new code with the same name, then an empty code. The count shows that
                // only the first area was stored, since LIKE '%t' matches every code of this test.
                Add(page, "C" + t, name);
                Add(page, "C" + t, name + "x");
                Assert.True(Ui.SawText("区域编号已经存在"), Pages.Seen());
                Add(page, "D" + t, name);
                Assert.True(Ui.SawText("区域名称已经存在"), Pages.Seen());
                Add(page, "", "W11空" + t);
                Assert.True(Ui.SawText("请输入区域编号"), Pages.Seen());
                Assert.Equal("1", Pages.Sql("select count(*) from Area_Info where AreaNo like @p0", "%" + t));

                string id = Pages.Sql("select ID from Area_Info where AreaNo=@p0", "C" + t);
                Pick(page, id);
                Add(page, "E" + t, name + "子");
                string child = Pages.Sql("select ID from Area_Info where AreaNo=@p0", "E" + t);
                // The admin is bound to the child area, not the parent, yet it still has to block
                // deleting the parent.
                Pages.Sql("insert into AreaAdmin_Info(ID,AreaID,MemberID,AdminType) values(@p0,@p1,'admin',0)", "w11a" + t, child);

                Pages.Select<Area_Info>(page, a => a.ID == id);
                // OK is queued for the delete confirmation box before the click raises it.
                Ui.WhenMessageBox(DialogResult.OK);
                Pages.Click(page, "BtnDelete_Click");
                Assert.True(Ui.SawText("此区域在使用中，不可删除"), Pages.Seen());
                Assert.Equal("2", Pages.Sql("select count(*) from Area_Info where AreaNo like @p0", "%" + t));

                Pages.Sql("delete from AreaAdmin_Info where ID=@p0", "w11a" + t);
                Pages.Select<Area_Info>(page, a => a.ID == id);
                Ui.WhenMessageBox(DialogResult.OK);
                Pages.Click(page, "BtnDelete_Click");
                // With the admin removed, the same delete succeeds, and a count of 0 shows that
                // the child area went with its parent.
                Assert.True(Pages.Sql("select count(*) from Area_Info where AreaNo like @p0", "%" + t) == "0", "not deleted: " + Pages.Seen());
            }
            finally { Pages.Close(page); }
        }
    }
}
