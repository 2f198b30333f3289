/*
 * Exercises the terminal page against a live database. This covers its edit, time-slot, import and
 * upgrade dialogs, its "更多操作" actions, and the queue side effects of TerminalBll and BWListBll.
 * Each test calls Clean before and after it runs. Clean removes rows matched by the W4T/w4t codes
 * and IDs or the 94xx terminal numbers. The constructor logs in and installs CardTypeTests' answer
 * for error boxes. A dialog is answered by registering a callback before the click that opens it,
 * and the results are then read back with Pages.Sql.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using JALVIVIK.Bll;
using JALVIVIK.Common;
using JALVIVIK.Dal;
using JALVIVIK.Models;
using JALVIVIK.WinForms;
using JALVIVIK.WinUtils;
using NPOI.HSSF.UserModel;
using Sunny.UI;
using Xunit;

namespace JALVIVIK.Tests
{
    /// <summary>
    /// JALVIVIK.WinForms FrmTerminal and the dialogs of its tool bar and "更多操作" menu against the host and the API stand-in.
    /// </summary>
    [Collection("Pages")]
    public class TerminalTests
    {
        public TerminalTests()
        {
            Pages.Login();
            CardTypeTests.AnswerErrorBoxes();
        }

        static void Clean()
        {
            // Time slots go first because the subquery needs the Terminal_Info rows to still
            // exist. The 'w4%' pattern also catches seeded IDs such as w4t-bw.
            CardTypeTests.Delete("TerminalTime_Info", "TerminalID like 'w4%' or TerminalID in (select ID from Terminal_Info where TerminalCode like 'W4T%')");
            // '94__' matches any four-character number starting with 94, such as 9420 or 9441.
            CardTypeTests.Delete("BWList_Info", "TerminalNo like '94__'");
            CardTypeTests.Delete("Terminal_Info", "TerminalCode like 'W4T%' or ID like 'w4t%'");
        }

        /// <summary>Picks an item of the page's "更多操作" menu (its Tag names the action).</summary>
        static void More(Form page, string tag) => Ui.Run(() => Ui.Call(page, "ToolStripMenuItemClickCallback", new ToolStripMenuItem { Tag = tag }, EventArgs.Empty));

        [Fact]
        public void AddEditSetSlotsAndDeleteATerminal()
        {
            // Leftovers from an earlier failed run would otherwise trip the duplicate checks.
            Clean();
            var page = Pages.Open<FrmTerminal>();
            try
            {
                Pages.Answer<FrmTerminalEdit>(f =>
                {
                    Pages.Set(f, "txtTerminalCode", "W4T0001");
                    Pages.Set(f, "txtTerminalNo", "9401");
                    Pages.Set(f, "txtTerminalName", "W4食堂一号");
                    Pages.Set(f, "txtFunctionPassWord", "24680");
                    // CommMode 1 is the mode the grid later shows as "TCP通信". It is also the mode
                    // under which the edit dialog labels the address field "服务器IP地址".
                    Ui.Field<ComboBox>(f, "cbCommMode").SelectedValue = 1;
                    Pages.Set(f, "txtIPSerialNo", "10.0.0.9");
                    Pages.Set(f, "txtBaudRatePort", "7501");
                });
                Pages.Click(page, "BtnAdd_Click");
                // Pages.Sql yields "" when no row matches, which the next assertion relies on.
                string id = Pages.Sql("select ID from Terminal_Info where TerminalCode='W4T0001'");
                Assert.True(id != "", Pages.Seen());
                // TerminalType dict4 and BusinessID admin are never typed into the dialog, so this
                // checks that the add path fills them in.
                Assert.Equal("9401|dict4|1|10.0.0.9|7501|admin", Pages.Sql("select concat(TerminalNo,'|',TerminalType,'|',CommMode,'|',IPSerialNo,'|',BaudRatePort,'|',BusinessID) from Terminal_Info where ID=@p0", id));
                // The password is stored 3DES-encrypted under SysHelper.GetKey(); decrypting it
                // must give back the five digits that were typed.
                Assert.Equal("24680", Crypto3Des.Decrypt(Pages.Sql("select FunctionPassWord from Terminal_Info where ID=@p0", id), SysHelper.GetKey()));
                var grid = Pages.GridTexts(page);
                Assert.Contains("W4食堂一号", grid);
                Assert.Contains("TCP通信", grid);
                Assert.Contains("消费机", grid);

                // The edit, time-slot and delete actions work on the selected row, so the row is
                // selected again before each of them.
                Pages.Select<Terminal_Info>(page, t => t.ID == id);
                string shown = null;
                Pages.Answer<FrmTerminalEdit>(f =>
                {
                    // Read before changing the name: the dialog must show the decrypted password
                    // and the TCP label.
                    shown = Ui.Field<Control>(f, "txtFunctionPassWord").Text + " " + Ui.Field<Control>(f, "lbIPSerialNo").Text;
                    Pages.Set(f, "txtTerminalName", "W4食堂一号改");
                });
                Pages.Click(page, "BtnEdit_Click");
                Assert.Equal("24680 服务器IP地址", shown);
                Assert.Equal("W4食堂一号改", Pages.Sql("select TerminalName from Terminal_Info where ID=@p0", id));

                Pages.Select<Terminal_Info>(page, t => t.ID == id);
                // The fill is posted with BeginInvoke, so it runs from the dialog's own message
                // loop once the dialog is showing. The fill saves and then closes the dialog,
                // which ends the modal call that More starts.
                Ui.When<FrmTerminalTimeEdit>(f => f.BeginInvoke(new Action(() =>
                {
                    Pages.Set(f, "TimeStartFirst", "07:00");
                    Pages.Set(f, "TimeEndFirst", "08:30");
                    Ui.Field<ComboBox>(f, "ConsumptionModeFirst").SelectedValue = 1;
                    Ui.Field<ComboBox>(f, "PayTypeFirst").SelectedValue = 2;
                    // The amount 6 is stored with two decimals and reads back as 6.00.
                    Ui.Field<UITextBox>(f, "txtDecAmountFirst").DoubleValue = 6;
                    Ui.Call(f, "btnSave_Click", f, EventArgs.Empty);
                    f.Close();
                })));
                // The menu item's Tag "TerminalTime" selects the time-slot dialog.
                More(page, "TerminalTime");
                Assert.Equal("07:00|08:30|1|2|6.00", Pages.Sql("select concat(TimeStartFirst,'|',TimeEndFirst,'|',ConsumptionModeFirst,'|',PayTypeFirst,'|',DecAmountFirst) from TerminalTime_Info where TerminalID=@p0", id));

                Pages.Select<Terminal_Info>(page, t => t.ID == id);
                Ui.When<FrmTerminalTimeEdit>(f => f.BeginInvoke(new Action(() =>
                {
                    // The second opening must load the saved slot: end time 08:30, and pay type 2
                    // shown by its text.
                    shown = Ui.Field<Control>(f, "TimeEndFirst").Text + " " + Ui.Field<Control>(f, "PayTypeFirst").Text;
                    Pages.Set(f, "TimeEndFirst", "09:00");
                    Ui.Call(f, "btnSave_Click", f, EventArgs.Empty);
                    f.Close();
                })));
                More(page, "TerminalTime");
                Assert.Equal("08:30 定额", shown);
                // A count of 1 proves the second save updated the slot row rather than adding
                // another one.
                Assert.Equal("1|09:00", Pages.Sql("select concat(count(*),'|',max(TimeEndFirst)) from TerminalTime_Info where TerminalID=@p0", id));

                Pages.Select<Terminal_Info>(page, t => t.ID == id);
                // Answers the delete confirmation with OK before the click raises it.
                Ui.WhenMessageBox(DialogResult.OK);
                Pages.Click(page, "BtnDelete_Click");
                Assert.Equal("", Pages.Sql("select ID from Terminal_Info where ID=@p0", id));
                Assert.DoesNotContain("W4食堂一号改", Pages.GridTexts(page));
            }
            finally { Pages.Close(page); Clean(); }
        }

        /// <summary>
        /// The last two cases clash with the row seeded below (code W4T0009, number 9409). Their
        /// empty password passes, so only the duplicate check can refuse them.
        /// </summary>
        [Theory]
        [InlineData("", "9402", "24680", "请输入机器序列号")]
        [InlineData("W4T0002", "", "24680", "请输入终端号")]
        [InlineData("W4T0002", "9402", "1234", "请输入5位数字")]
        [InlineData("W4T0009", "9402", "", "机器序列号已经存在")]
        [InlineData("W4T0002", "9409", "", "终端号已经存在")]
        public void EditRefusesMissingOrDuplicateNumbersAndAShortPassword(string code, string no, string password, string tip)
        {
            Clean();
            Pages.Sql("insert into Terminal_Info (ID, TerminalCode, TerminalNo, TerminalName, TerminalType, BusinessID, IsEnabled, MerchantID) values ('w4t-dup', 'W4T0009', '9409', 'W4已有', 'dict4', 'admin', 1, 'admin')");
            try
            {
                Ui.Run(() =>
                {
                    // The dialog is built directly, so each case fills only the three fields under
                    // test.
                    var f = new FrmTerminalEdit();
                    Pages.Set(f, "txtTerminalCode", code);
                    Pages.Set(f, "txtTerminalNo", no);
                    Pages.Set(f, "txtFunctionPassWord", password);
                    f.Show();
                    Ui.Call(f, "btnOK_Click", f, EventArgs.Empty);
                    f.Close();
                });
                Assert.True(Ui.SawText(tip), Pages.Seen());
                // Only the seeded row remains, so no case saved anything.
                Assert.Equal("1", Pages.Sql("select count(*) from Terminal_Info where TerminalCode like 'W4T%'"));
            }
            finally { Clean(); }
        }

        [Fact]
        public void ImportFromExcelAddsNewTerminalsAndAsksAboutKnownSerials()
        {
            Clean();
            Pages.Sql("insert into Terminal_Info (ID, TerminalCode, TerminalNo, TerminalName, TerminalType, BusinessID, IsEnabled, MerchantID) values ('w4t-known', 'W4T0010', '9410', 'W4已有', 'dict4', 'admin', 1, 'admin')");
            string xls = Path.Combine(Path.GetTempPath(), "w4-terminals.xls");
            var book = new HSSFWorkbook();
            var sheet = book.CreateSheet("Sheet1");
            // The rows are a header, a new code, a known code, a row with no code, and another new
            // code. Start row 2 skips the header.
            string[][] rows = { new[] { "机器序列号", "终端号", "终端名称" }, new[] { "W4T0011", "9411", "W4导入一" }, new[] { "W4T0010", "9410", "W4重复" }, new[] { "", "9499", "W4无序列号" }, new[] { "W4T0012", "9412", "W4导入二" } };
            for (int r = 0; r < rows.Length; r++)
                for (int c = 0; c < 3; c++) sheet.CreateRow(r).CreateCell(c);
            for (int r = 0; r < rows.Length; r++)
            {
                var row = sheet.CreateRow(r);
                for (int c = 0; c < 3; c++) row.CreateCell(c).SetCellValue(rows[r][c]);
            }
            // HSSFWorkbook writes the legacy .xls format.
            using (var fs = File.Create(xls)) book.Write(fs);

            var page = Pages.Open<FrmTerminal>();
            // Opened modeless through Dialog, so that the question box raised during the save can
            // be answered.
            var f = Dialog(() => new FrmTerminalLoad());
            try
            {
                Ui.Run(() =>
                {
                    // The path goes into TagString rather than the visible text.
                    Ui.Field<UITextBox>(f, "txtFileName").TagString = xls;
                    Pages.Set(f, "txtStartRow", "2");
                    // Ten rows is more than the sheet's four data rows.
                    Pages.Set(f, "txtTotalRows", "10");
                });
                // Answers the question raised for the known serial W4T0010. That row must stay
                // unchanged, as checked below.
                Ui.WhenMessageBox(DialogResult.OK);
                Pages.Click(f, "btnSave_Click");
                Assert.True(Ui.SawText("机器序列号W4T0010已经存在"), Pages.Seen());
                Assert.Equal(DialogResult.OK, f.DialogResult);
                // The row without a serial is not imported: only the two new codes appear, with
                // dict4 and admin filled in.
                Assert.Equal("W4导入一|9411|dict4|admin,W4导入二|9412|dict4|admin", Pages.Sql("select group_concat(concat(TerminalName,'|',TerminalNo,'|',TerminalType,'|',BusinessID) order by TerminalNo) from Terminal_Info where TerminalCode in ('W4T0011','W4T0012')"));
                // Imported terminals get the password 12345, stored encrypted.
                Assert.Equal("12345", Crypto3Des.Decrypt(Pages.Sql("select FunctionPassWord from Terminal_Info where TerminalCode='W4T0011'"), SysHelper.GetKey()));
                Assert.Equal("W4已有", Pages.Sql("select group_concat(TerminalName) from Terminal_Info where TerminalCode='W4T0010'"));
                Pages.Click(page, "BtnQuery_Click");
                Assert.Contains("W4导入二", Pages.GridTexts(page));
            }
            finally { Pages.Close(f); Pages.Close(page); Clean(); }
        }

        /// <summary>
        /// Opens a dialog of the "更多操作" menu the way FrmTerminal does, but modeless: a dialog it opens in turn
        /// (file chooser, question box) is then answered, which Ui cannot do inside an answer.
        /// </summary>
        static T Dialog<T>(Func<T> create) where T : FrmBase => Ui.Run(() => { var d = create(); d.Initialize(); d.Show(); return d; });

        [Fact]
        public void InitialisingTheBlacklistResetsTheTerminalsSentEntries()
        {
            Clean();
            CardTypeTests.Terminal("w4t-bw", "9420", "W4名单机");
            // The two entries have OperationalStatus 1 and 2 respectively.
            Pages.Sql("insert into BWList_Info (ID, TerminalNo, MemberCardNo, Status, OperationalStatus, IsEnabled) values ('w4bw1', '9420', 'C1', 0, 1, 1), ('w4bw2', '9420', 'C2', 0, 2, 1)");
            var page = Pages.Open<FrmTerminal>();
            try
            {
                Pages.Select<Terminal_Info>(page, t => t.ID == "w4t-bw");
                More(page, "Ini");
                Assert.True(Ui.SawText("初始化黑名单成功"), Pages.Seen());
                // The initialisation moves w4bw1 from 1 to 0 and leaves w4bw2 at 2.
                Assert.Equal("w4bw1:0,w4bw2:2", Pages.Sql("select group_concat(concat(ID,':',OperationalStatus) order by ID) from BWList_Info where TerminalNo='9420'"));

                // After this delete, only the status-2 entry remains, and the test expects the
                // initialisation to report failure.
                Pages.Sql("delete from BWList_Info where ID='w4bw1'");
                More(page, "Ini");
                Assert.True(Ui.SawText("初始化黑名单失败"));
            }
            finally { Pages.Close(page); Clean(); }
        }

        [Fact]
        public void UpgradeUploadsTheFileAndSavesTheVersionOfNotifiedTerminals()
        {
            Clean();
            CardTypeTests.Terminal("w4t-up1", "9431", "W4升级一");
            CardTypeTests.Terminal("w4t-up2", "9432", "W4升级二");
            string bin = Path.Combine(Path.GetTempPath(), "w4-firmware.bin");
            // Three arbitrary bytes; only the upload report is checked, not the file's content.
            File.WriteAllBytes(bin, new byte[] { 9, 8, 7 });
            var f = Dialog(() => new FrmTerminalUpgrade { Text = "终端升级" });
            try
            {
                var tree = Ui.Field<TreeView>(f, "tvList");
                // Each tree node's text is ID|number|name.
                Assert.Contains("w4t-up2|9432|W4升级二", Ui.Run(() => tree.Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray()));
                // The file chooser is answered before the click that opens it.
                Pages.AnswerFileDialog(bin);
                Pages.Click(f, "btnSelectFile_Click");
                Assert.True(Ui.SawText("上传升级文件成功"), Pages.Seen());
                Ui.Run(() =>
                {
                    tree.Nodes.Cast<TreeNode>().First(n => n.Text == "w4t-up1|9431|W4升级一").Checked = true;
                    Pages.Set(f, "txtVersionNo", "V2.0.1");
                });
                Pages.Click(f, "btnSave_Click");
                Assert.Equal("V2.0.1", Pages.Sql("select SoftVersionNo from Terminal_Info where ID='w4t-up1'"));
                // The unchecked terminal keeps an empty version.
                Assert.Equal("", Pages.Sql("select SoftVersionNo from Terminal_Info where ID='w4t-up2'"));
            }
            finally { Pages.Close(f); Clean(); }
        }


        [Fact]
        public void BllQueuesDeviceChangesAndBlacklistDownloads()
        {
            Db.Init();
            Clean();
            CardTypeTests.Terminal("w4t-src", "9440", "W4模板机");
            // The Bll copies from the first BWList row (lowest ID): "!" sorts before the hex IDs of other rows.
            Pages.Sql("insert into BWList_Info (ID, TerminalNo, MemberCardNo, Status, OperationalStatus, IsEnabled, CreateDate, MerchantID) values ('!w4bw-a', '9440', 'C1', 1, 0, 1, '2000-01-01', 'admin'), ('w4bw-b', '9440', 'C2', 1, 2, 1, '2000-01-01', 'admin'), ('w4bw-c', '9440', 'C3', 0, 0, 1, '2000-01-01', 'admin')");
            var bll = new TerminalBll(new TerminalDal(), new SystemConfigBll(new SystemConfigDal()));
            // The shared queues are cleared under their lock objects; the assertions below also
            // keep only entries starting with "W4T".
            lock (SysKeys.synObj_Device) SysKeys.OnlineDeviceList.Clear();
            lock (SysKeys.synObj_DownBackList) SysKeys.DownBackListModList.Clear();
            try
            {
                var model = new Terminal_Info { ID = "w4t-new", TerminalCode = "W4T0041", TerminalNo = "9441", TerminalName = "W4新机", IsEnabled = 1, MerchantID = "admin" };
                Assert.True(bll.Insert(model));
                Assert.True(bll.Update(model));
                Pages.Sql("insert into CardTypeTerminalAuthority_Info (ID, CardTypeID, TerminalNo, IsEnabled) values ('w4cta-t', 'x', 'W4T0041', 1)");
                Assert.True(bll.Delete("w4t-new"));
                // Insert and Update each queue "code,,1", and Delete queues "code,,3".
                Assert.Equal(new[] { "W4T0041,,1", "W4T0041,,1", "W4T0041,,3" }, SysKeys.OnlineDeviceList.Where(d => d.StartsWith("W4T")).ToArray());
                // Delete also removes the card-type authority rows whose TerminalNo holds the
                // terminal's code.
                Assert.Equal("0", Pages.Sql("select count(*) from CardTypeTerminalAuthority_Info where ID='w4cta-t'"));
                // Only the template terminal's entries of the list type the card mode gives (UseCardType 1: 0, else 1) and not deleted (2) are copied.
                string listType = new SystemConfigBll(new SystemConfigDal()).GetSysParameters("admin").UseCardType == 1 ? "C3" : "C1";
                // Of the seeded rows, C1 is status 1 and op 0, C2 is op 2 and skipped, and C3 is
                // status 0. So UseCardType 1 copies C3, and any other value copies C1.
                Assert.Equal(listType, Pages.Sql("select group_concat(MemberCardNo) from BWList_Info where TerminalNo='9441'"));

                // IniBWList queues W4T0040 after the W4T0041 that the insert queued.
                Assert.True(new BWListBll(new BWListDal()).IniBWList("9440", "W4T0040"));
                Assert.Equal(new[] { "W4T0041", "W4T0040" }, SysKeys.DownBackListModList.Where(d => d.StartsWith("W4T")).ToArray());
            }
            finally { Pages.Sql("delete from CardTypeTerminalAuthority_Info where ID='w4cta-t'"); Clean(); }
        }
    }
}
