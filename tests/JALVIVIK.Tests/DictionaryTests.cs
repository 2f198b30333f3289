/*
 * Exercises the dictionary and card-status pages. Tests pick a root kind in the page's tree, add
 * or delete entries through the edit dialog and the page handlers, and check the saved row with
 * parameterised SQL and the grid text. Names a test creates carry a suffix from the clock tick, so
 * runs do not collide. The finally blocks remove or restore what a test changed, even when an
 * assertion fails.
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
    /// JALVIVIK.WinForms FrmDictionaries / FrmDictionariesEdit (entries under a root kind, content unique, parents and
    /// system entries kept) and FrmCardStatus / FrmCardStatusEdit (number and name unique).
    /// </summary>
    [Collection("Pages")]
    public class DictionaryTests
    {
        /// <summary>
        /// xUnit creates the class anew for each test, so every test starts with a login.
        /// </summary>
        public DictionaryTests() { Pages.Login(); }

        /// <summary>
        /// Drops the first seven digits of the tick count. An 18-digit count such as
        /// 638500000012345678 leaves 00012345678: eleven digits that differ between runs and become
        /// the suffix of the names a test makes.
        /// </summary>
        static string Tick() => DateTime.Now.Ticks.ToString().Substring(7);

        static void Pick(FrmDictionaries page, string id)
        {
            Ui.Run(() =>
            {
                // Searches the nodes from Pages.Nodes for the one whose Tag is the entry with this
                // ID. The as cast skips nodes tagged with anything else, and First throws if none
                // matches.
                var tn = Pages.Nodes(Ui.Field<TreeView>(page, "TreeMenuList").Nodes).First(n => (n.Tag as DataDictionary_Info)?.ID == id);
                // The tree's menu-click handler is called with that node, a new empty menu item
                // and index 0.
                Ui.Call(page, "TreeMenuList_MenuItemClick", tn, new Sunny.UI.NavMenuItem(), 0);
            });
        }


        static void Add(FrmDictionaries page, string content)
        {
            // The content goes into txtNo and the description into txtName as 说明 plus the content.
            // The duplicate test reuses this with content that already exists.
            Pages.Answer<FrmDictionariesEdit>(f => { Pages.Set(f, "txtNo", content); Pages.Set(f, "txtName", "说明" + content); });
            Pages.Click(page, "BtnAdd_Click");
        }

        static void Delete(FrmDictionaries page, string content)
        {
            // The grid row is found by its content, so callers name entries rather than IDs.
            Pages.Select<DataDictionary_Info>(page, d => d.DictionaryContent == content);
            Ui.WhenMessageBox(DialogResult.OK);
            Pages.Click(page, "BtnDelete_Click");
        }

        [Fact]
        public void AddEntryUnderKindAndDeleteIt()
        {
            string name = "W11族" + Tick();
            var page = Pages.Open<FrmDictionaries>();
            try
            {
                Pick(page, "dict18");
                Add(page, name);
                // Expects 18|说明 plus the name: the parent comes from the picked kind dict18 and
                // the description from txtName.
                Assert.True(Pages.Sql("select concat(ParentNode,'|',Dictionarydescribe) from DataDictionary_Info where DictionaryContent=@p0", name) == "18|说明" + name, "not saved: " + Pages.Seen());
                Assert.Contains(name, Pages.GridTexts(page));

                Delete(page, name);
                Assert.Equal("0", Pages.Sql("select count(*) from DataDictionary_Info where DictionaryContent=@p0", name));
                // No exception text may have appeared during the delete.
                Assert.False(Ui.SawText("异常信息"), Pages.Seen());
                Assert.DoesNotContain(name, Pages.GridTexts(page));
            }
            finally { Pages.Close(page); }
        }

        [Fact]
        public void DuplicateContentParentWithChildAndSystemEntryAreRefused()
        {
            // One suffix t is shared by the three entries this test creates, so the pattern W11%
            // plus t finds them for the count and the cleanup.
            string t = Tick(), name = "W11父" + t;
            var page = Pages.Open<FrmDictionaries>();
            try
            {
                Pick(page, "dict18");
                // 汉族 already exists under this kind, so this add is expected to be refused.
                Add(page, "汉族");
                Assert.True(Ui.SawText("字典内容已经存在"), Pages.Seen());
                Add(page, name);
                // a child node added in the tree carries no entry, so the grandchild goes in through the service (its cache sees it)
                Wcf.Create<JALVIVIK.IWcfService.IDataDictionaryWcfService>().Insert(new DataDictionary_Info { ID = "W11子" + t, DictionaryContent = "W11子" + t, IsEnabled = 1, MerchantID = "admin",
                    Node = 900000 + int.Parse(t.Substring(5)), ParentNode = int.Parse(Pages.Sql("select Node from DataDictionary_Info where DictionaryContent=@p0", name)) });
                // The system entry sits directly under parent 18, marked by Remarks 'system'. Its
                // node is 800000 plus the last six digits of t, and the grandchild's is 900000
                // plus the same. With t 00012345678 these are 1145678 and 1245678, so they never
                // clash.
                Pages.Sql("insert into DataDictionary_Info(ID,DictionaryContent,Node,ParentNode,IsEnabled,MerchantID,Remarks) values(@p0,@p0,@p1,18,1,'admin','system')", "W11系" + t, 800000 + int.Parse(t.Substring(5)));
                // Picking the kind again runs the tree handler once more, after the rows written
                // outside the page.
                Pick(page, "dict18");

                Delete(page, name);
                Assert.True(Ui.SawText("请先删除子级"), Pages.Seen());
                Delete(page, "W11系" + t);
                Assert.True(Ui.SawText("此字典不可删除"), Pages.Seen());
                // The parent, its child and the system entry must all remain after both refused
                // deletes.
                Assert.Equal("3", Pages.Sql("select count(*) from DataDictionary_Info where DictionaryContent like @p0", "W11%" + t));
            }
            finally
            {
                Pages.Sql("delete from DataDictionary_Info where DictionaryContent like @p0", "W11%" + t);
                Pages.Close(page);
            }
        }

        [Fact]
        public void CardStatusEditSavesAndNonNumericNumberIsNotSaved()
        {
            string name = "W11坏卡" + Tick();
            var page = Pages.Open<FrmCardStatus>();
            try
            {
                // the edit dialog reads the number with Convert.ToInt32: text that is not a number shows the exception
                Pages.Select<CardStatus_Info>(page, s => s.ID == "cs2");
                Pages.Answer<FrmCardStatusEdit>(f => { Pages.Set(f, "txtNo", "x"); Pages.Set(f, "txtName", name); });
                Ui.WhenMessageBox(DialogResult.OK);
                Pages.Click(page, "BtnEdit_Click");
                // The expected text names the edit dialog, captioned 编辑卡状态, as still open after
                // the failed save.
                Assert.True(Ui.SawText("STAYED OPEN|编辑卡状态"), Pages.Seen());
                // cs2 keeps number 2 and name 坏卡, so the refused edit wrote nothing.
                Assert.Equal("2|坏卡", Pages.Sql("select concat(StatusNo,'|',StatusName) from CardStatus_Info where ID='cs2'"));

                Pages.Select<CardStatus_Info>(page, s => s.ID == "cs2");
                // The number is left as loaded, so only the name and English name change.
                Pages.Answer<FrmCardStatusEdit>(f => { Pages.Set(f, "txtName", name); Pages.Set(f, "txtEName", "Bad"); });
                Pages.Click(page, "BtnEdit_Click");
                Assert.True(Pages.Sql("select concat(StatusNo,'|',StatusName,'|',StatusEName) from CardStatus_Info where ID='cs2'") == "2|" + name + "|Bad", "not saved: " + Pages.Seen());
                Assert.Contains(name, Pages.GridTexts(page));
            }
            finally
            {
                // Restores cs2's names, because the second edit saved new ones.
                Pages.Sql("update CardStatus_Info set StatusName='坏卡',StatusEName='BadCard' where ID='cs2'");
                Pages.Close(page);
            }
        }
    }
}
