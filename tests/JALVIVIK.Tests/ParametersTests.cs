/*
 * Drives the parameters form on the UI thread and checks what lands in SystemConfig_Info for
 * merchant 'admin', in the app settings and on a card file behind the reader. Tests that change
 * parameters take a Snapshot first and call Undo in finally, so later tests in the shared "Pages"
 * collection start from the same values. Stored reads a raw column value and Plain decrypts it
 * with the system key, which lets a test tell an encrypted parameter from a plain one. The card
 * test puts a card backed by CardFile on the reader and reads its 16-byte blocks back through
 * Block.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using JALVIVIK.Bll;
using JALVIVIK.Common;
using JALVIVIK.Dal;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using JALVIVIK.WinForms;
using JALVIVIK.WinUtils;
using Xunit;

namespace JALVIVIK.Tests
{
    /// <summary>
    /// JALVIVIK.WinForms FrmParameters against the host: each tab saves its group through ISystemConfigWcfService; setup cards go to the reader stand-in.
    /// </summary>
    [Collection("Pages")]
    public class ParametersTests
    {
        /// <summary>
        /// One file for every card test here: PutSetupCard writes the card into it and Block reads
        /// its raw bytes back, so a test always reads the card it just put.
        /// </summary>
        static readonly string CardFile = Path.Combine(Path.GetTempPath(), "w4-card.bin");

        /// <summary>The runner shadow-copies EVRIREX.DriveLib.dll; the reader library goes beside the copy (as CardReaderTests does).</summary>
        static ParametersTests()
        {
            // Folder of the loaded driver assembly, which is where the reader library has to sit.
            string dir = Path.GetDirectoryName(typeof(EVRIREX.DriveLib.XFCard).Assembly.Location);
            string lib = Path.Combine(AppDomain.CurrentDomain.SetupInformation.ApplicationBase, "libICXF.so");
            // File.Copy without overwrite throws if the target exists, so the check lets the copy
            // run only once per folder.
            if (!File.Exists(Path.Combine(dir, "libICXF.so"))) File.Copy(lib, Path.Combine(dir, "libICXF.so"));
        }

        /// <summary>
        /// xUnit builds a new instance for each test, so every test logs in and sets up answers to
        /// error boxes before it opens a form.
        /// </summary>
        public ParametersTests()
        {
            Pages.Login();
            CardTypeTests.AnswerErrorBoxes();
        }

        static string Stored(int no) => Pages.Sql("select ParameterValue from SystemConfig_Info where ParameterNo=@p0 and MerchantID='admin'", no);

        /// <summary>
        /// An encrypted parameter equals the typed text only through this, while Stored shows the
        /// ciphertext.
        /// </summary>
        static string Plain(int no) => Crypto3Des.Decrypt(Stored(no), SysHelper.GetKey());

        /// <summary>Takes the merchant's parameters as they are; Undo puts them back through the service (which also reloads the host's cache) and drops rows the test added.</summary>
        static System.Collections.Generic.List<SystemConfig_Info> Snapshot() => SystemConfig_Info.ToList(Wcf.Create<ISystemConfigWcfService>().GetDataTable("t.MerchantID='admin'", "t.ParameterNo,t.ParameterValue")).ToList();

        /// <summary>
        /// Deletes rows added since the snapshot, then writes the snapshot values back through the
        /// service.
        /// </summary>
        static void Undo(System.Collections.Generic.List<SystemConfig_Info> before)
        {
            // group_concat yields one comma-joined string such as "1,6,990"; if 990 is not in the
            // snapshot, that row is deleted. Numbers are compared as strings.
            foreach (string no in Pages.Sql("select group_concat(ParameterNo) from SystemConfig_Info where MerchantID='admin'").Split(','))
                if (!before.Any(b => b.ParameterNo.ToString() == no)) Pages.Sql("delete from SystemConfig_Info where MerchantID='admin' and ParameterNo=@p0", no);
            // The snapshot asks only for ParameterNo and ParameterValue, so each item gets its
            // merchant set before the write-back.
            before.ForEach(b => b.MerchantID = "admin");
            Wcf.Create<ISystemConfigWcfService>().UpdateSystemConfigList(before);
        }

        /// <summary>
        /// Builds and shows the form on the UI thread and selects a tab; tab 0 is the default.
        /// </summary>
        static FrmParameters Open(int tab = 0) => Ui.Run(() =>
        {
            var f = new FrmParameters();
            f.Show();
            Ui.Field<TabControl>(f, "uiTabControl1").SelectedIndex = tab;
            return f;
        });

        /// <summary>
        /// Calls the form's save handler by name, as pressing the button would.
        /// </summary>
        static void Save(Form f) => Pages.Click(f, "btnSave_Click");

        [Fact]
        public void SavesWalletAndConsumptionRulesAndShowsThemOnReopen()
        {
            var before = Snapshot();
            // Picks a value that differs from the current one, so the assert proves a write:
            // "4500" stored gives "4501", anything else gives "4500".
            string max = Stored(6) == "4500" ? "4501" : "4500";
            var f = Open();
            try
            {
                Ui.Run(() =>
                {
                    Pages.Set(f, "sys_6", max);
                    Pages.Set(f, "sys_52", "Cafe_1");
                    Pages.Set(f, "sys_53", "wifi1234");
                    Pages.Set(f, "sys_69", "6");
                    // Value 4 is the item the reopened combo shows as "现金、补贴".
                    Ui.Field<ComboBox>(f, "sys_1").SelectedValue = 4;
                    // This combo goes to the COMPort app setting and to XFCardFactory.COMPort, not
                    // only to the table; on reopen it reads "COM3".
                    Ui.Field<ComboBox>(f, "sys_11").SelectedValue = 3;
                    Ui.Field<ComboBox>(f, "cbLogLevel").SelectedValue = "2";
                });
                Save(f);
                Assert.True(Ui.SawText("操作成功"), Pages.Seen());
                Assert.Equal(max, Stored(6));
                Assert.Equal("4", Stored(1));
                Assert.Equal("6", Stored(69));
                // Parameter 53 is stored encrypted: the raw value differs from the input and
                // decrypts back to it.
                Assert.NotEqual("wifi1234", Stored(53));
                Assert.Equal("wifi1234", Plain(53));
                Assert.Equal("3", SysHelper.GetAppSettingsValue("COMPort", ""));
                Assert.Equal(3, XFCardFactory.COMPort);
                Assert.Equal("2", SysHelper.GetAppSettingsValue("LogLevel", ""));
                // Newest change-log entry must carry parameter 6's label and the new value.
                Assert.Contains("最大充值金额:" + max, Pages.Sql("select LogContent from Log_Info where LogContent like '修改参数：%' order by CreateDate desc limit 1"));
                Pages.Close(f);

                // A fresh form loads its values again, so these checks see what was saved, not
                // what was typed.
                f = Open();
                Assert.Equal(max, Ui.Run(() => Ui.Field<Control>(f, "sys_6").Text));
                Assert.Equal("wifi1234", Ui.Run(() => Ui.Field<Control>(f, "sys_53").Text));
                Assert.Equal("现金、补贴", Ui.Run(() => Ui.Field<Control>(f, "sys_1").Text));
                Assert.Equal("COM3", Ui.Run(() => Ui.Field<Control>(f, "sys_11").Text));
                Assert.Equal("输出错误和正常信息", Ui.Run(() => Ui.Field<Control>(f, "cbLogLevel").Text));
            }
            finally
            {
                Pages.Close(f);
                // These two values live in the app settings, which Undo does not restore, so they
                // are set back here by hand.
                SysHelper.SetAppSettingsValue("COMPort", "1");
                SysHelper.SetAppSettingsValue("LogLevel", "1");
                Undo(before);
            }
        }

        [Fact]
        public void RefusesWifiNameOrPasswordItsRulesReject()
        {
            var f = Open();
            try
            {
                string before = Stored(52);
                // A space in the name fails the WiFi name rule; the underscore in "Cafe_1" passes.
                Ui.Run(() => Pages.Set(f, "sys_52", "Cafe 1"));
                Save(f);
                Assert.True(Ui.SawText("请输入字母和数字组合WiFi名称"));
                // With a valid name, a 5-character password is refused by the 8-to-12 rule.
                Ui.Run(() => { Pages.Set(f, "sys_52", "Cafe_1"); Pages.Set(f, "sys_53", "short"); });
                Save(f);
                Assert.True(Ui.SawText("请输入8-12位WiFi密码"));
                // Neither refused save wrote the name.
                Assert.Equal(before, Stored(52));
            }
            finally { Pages.Close(f); }
        }

        /// <summary>
        /// One case per payment tab: the parameters that tab stores encrypted and the one it stores
        /// as typed.
        /// </summary>
        [Theory]
        [InlineData(1, new[] { 23, 24, 25, 26, 27 }, new[] { 29 })]
        [InlineData(2, new[] { 31, 32, 33, 34, 35 }, new[] { 36 })]
        [InlineData(3, new[] { 38, 39, 40, 44 }, new[] { 45 })]
        public void PaymentKeysAreStoredEncryptedAndOnlyTheShownTabIsSaved(int tab, int[] secret, int[] plain)
        {
            var before = Snapshot();
            var f = Open(tab);
            try
            {
                Ui.Run(() =>
                {
                    // Each value is unique to parameter and tab, e.g. "k23-1", so a cross-written
                    // value would show.
                    foreach (int n in secret.Concat(plain)) Pages.Set(f, "sys_" + n, "k" + n + "-" + tab);
                    // Parameter 6 sits on tab 0; it is changed here only to prove a save from
                    // another tab leaves it alone.
                    Pages.Set(f, "sys_6", "1");
                });
                string max = Stored(6);
                Save(f);
                Assert.True(Ui.SawText("操作成功"), Pages.Seen());
                foreach (int n in secret)
                {
                    Assert.NotEqual("k" + n + "-" + tab, Stored(n));
                    Assert.Equal("k" + n + "-" + tab, Plain(n));
                }
                foreach (int n in plain) Assert.Equal("k" + n + "-" + tab, Stored(n));
                // Value read before the save is still stored, so only the shown tab's group was
                // written.
                Assert.Equal(max, Stored(6));
                Pages.Close(f);
                f = Open();
                // On reopen the form shows the first key decrypted.
                Assert.Equal("k" + secret[0] + "-" + tab, Ui.Run(() => Ui.Field<Control>(f, "sys_" + secret[0]).Text));
            }
            finally { Pages.Close(f); Undo(before); }
        }

        [Fact]
        public void CertificateUploadSavesTheFileOnTheServerAndKeepsOnlyP12()
        {
            string p12 = Path.Combine(Path.GetTempPath(), "w4-apiclient_cert.p12");
            // Four known bytes, so the copy can be compared byte for byte.
            File.WriteAllBytes(p12, new byte[] { 1, 2, 3, 250 });
            var f = Open(1);
            try
            {
                Pages.AnswerFileDialog(p12);
                Pages.Click(f, "btnUpload_Click");
                string path = Ui.Run(() => Ui.Field<Control>(f, "sys_28").Text);
                // Pages.Seen() is the failure message, listing what the UI showed.
                Assert.True(path.EndsWith("w4-apiclient_cert.p12"), Pages.Seen());
                Assert.EndsWith("w4-apiclient_cert.p12", path);
                // sys_28 shows where the upload put the file; its bytes must match the chosen
                // file.
                Assert.Equal(new byte[] { 1, 2, 3, 250 }, File.ReadAllBytes(path));

                // A file without the p12 suffix is refused.
                File.WriteAllText(p12 + ".txt", "x");
                Pages.AnswerFileDialog(p12 + ".txt");
                Pages.Click(f, "btnUpload_Click");
                Assert.True(Ui.SawText("请上传后缀为p12的证书文件"));
                // The refused upload leaves the earlier certificate path in place.
                Assert.Equal(path, Ui.Run(() => Ui.Field<Control>(f, "sys_28").Text));
            }
            finally { Pages.Close(f); }
        }


        [Fact]
        public void WaterControlShowsItsTabWhoseSettingsAreSaved()
        {
            var before = Snapshot();
            var f = Open();
            try
            {
                var tabs = Ui.Field<TabControl>(f, "uiTabControl1");
                // Four tabs while parameter 60 is off.
                Assert.Equal(4, Ui.Run(() => tabs.TabPages.Count));
                // Turning on parameter 60 and saving adds a fifth tab for its settings.
                Ui.Run(() => Ui.Field<ComboBox>(f, "sys_60").SelectedValue = 1);
                Save(f);
                Assert.Equal("1", Stored(60));
                Assert.Equal(5, Ui.Run(() => tabs.TabPages.Count));

                Ui.Run(() =>
                {
                    // The new tab is index 4; it is selected so the save writes its group.
                    tabs.SelectedIndex = 4;
                    Ui.Field<ComboBox>(f, "sys_56").SelectedValue = 2;
                    Pages.Set(f, "sys_57", "card.example.com");
                    Pages.Set(f, "sys_58", "9000");
                    Pages.Set(f, "sys_59", "30");
                    Pages.Set(f, "sys_70", "7");
                });
                Save(f);
                Assert.Equal("2", Stored(56));
                Assert.Equal("card.example.com", Stored(57));
                Assert.Equal("9000", Stored(58));
                Assert.Equal("7", Stored(70));
                Pages.Close(f);

                f = Open();
                // Parameter 60 stays saved as "1", so a new form opens with five tabs.
                Assert.Equal(5, Ui.Run(() => Ui.Field<TabControl>(f, "uiTabControl1").TabPages.Count));
                Assert.Equal("允许", Ui.Run(() => Ui.Field<Control>(f, "sys_56").Text));
            }
            finally { Pages.Close(f); Undo(before); }
        }

        [Fact]
        public void SetupCardsAreWrittenOnTheReaderAfterTheirInputsPass()
        {
            // A card whose sectors 0 and 1 already carry the setup key.
            PutSetupCard(true);
            var f = Open();
            try
            {
                // An empty IP is refused before anything is written.
                Ui.Run(() => { Ui.Field<ComboBox>(f, "cbGLCType").SelectedValue = "55A2"; Pages.Set(f, "sys_65", ""); Pages.Set(f, "sys_66", "8089"); });
                Pages.Click(f, "btnMakeGLC_Click");
                Assert.True(Ui.SawText("请输入服务IP地址"));
                // A three-part address is refused by the IP check.
                Ui.Run(() => Pages.Set(f, "sys_65", "192.168.1"));
                Pages.Click(f, "btnMakeGLC_Click");
                Assert.True(Ui.SawText("输入IP地址不正确"));
                // Sector 0 block 1 is still all zeros, so no refused attempt touched the card.
                Assert.Equal(new byte[16], Block(0, 1));

                Ui.Run(() => Pages.Set(f, "sys_65", "192.168.1.20"));
                Pages.Click(f, "btnMakeGLC_Click");
                Assert.True(Ui.SawText("发卡成功"), Pages.Seen());
                // The card type "55A2" is written as the two bytes 0x55 0xA2.
                Assert.Equal(new byte[] { 0x55, 0xA2 }, Block(0, 1).Take(2));
                // Sector 1 block 0 starts with the port big-endian (8089 = 0x1F99) followed by the
                // four IP octets 192.168.1.20.
                Assert.Equal(new byte[] { 0x1F, 0x99, 192, 168, 1, 20 }, Block(1, 0).Take(6));

                // A card of type 55A4 carries the date of sys_67 instead of the address.
                Ui.Run(() => { Ui.Field<ComboBox>(f, "cbGLCType").SelectedValue = "55A4"; Ui.Field<DateTimePicker>(f, "sys_67").Value = new DateTime(2024, 3, 15); });
                Pages.Click(f, "btnMakeGLC_Click");
                Assert.Equal(new byte[] { 0x55, 0xA4 }, Block(0, 1).Take(2));
                // The date is written as BCD bytes for two-digit year, month and day, e.g. 0x24
                // 0x03 0x15.
                Assert.Equal(new byte[] { 0x24, 0x03, 0x15 }, Block(1, 0).Take(3));

                // Forgets earlier messages so SawText below sees only this attempt.
                Ui.Clear();
                // A card still on the default key FFFFFFFFFFFF, so writing with the setup key
                // fails.
                PutSetupCard(false);
                Pages.Click(f, "btnMakeGLC_Click");
                Assert.True(Ui.SawText("发卡失败"));
            }
            finally { Pages.Close(f); }
        }

        /// <summary>A card on the reader; a setup card's sectors 0 and 1 carry the setup key, a blank card keeps FFFFFFFFFFFF.</summary>
        static void PutSetupCard(bool setupKey)
        {
            // Card with serial 0A0B0C0D, kept in CardFile.
            Pages.PutCard("0A0B0C0D", CardFile);
            if (setupKey)
                foreach (int sector in new[] { 0, 1 })
                    Assert.True(XFCardFactory.Instance.MKSecret("FFFFFFFFFFFF", "AABBCCDDEEFF", false, sector));
        }

        /// <summary>
        /// Offset is (sector * 4 + block) * 16, for four 16-byte blocks per sector: sector 1 block
        /// 0 is bytes 64 to 79, sector 0 block 1 bytes 16 to 31.
        /// </summary>
        static byte[] Block(int sector, int block) => File.ReadAllBytes(CardFile).Skip((sector * 4 + block) * 16).Take(16).ToArray();

        /// <summary>
        /// Calls the business layer in the test process instead of going through the form.
        /// </summary>
        [Fact]
        public void SavingAListAddsMissingRowsReloadsTheCacheAndQueuesTheMerchant()
        {
            // Runs before the Bll and Dal are built, since this test reaches the database
            // directly.
            Db.Init();
            var bll = new SystemConfigBll(new SystemConfigDal());
            string before = Stored(48);
            // Emptied under its lock, so the list holds only what this save queues.
            lock (SysKeys.synObj_Merchant) SysKeys.ModeMerchantList.Clear();
            try
            {
                // Parameter 48 exists and is updated; 990 does not and must be inserted.
                Assert.True(bll.UpdateSystemConfigList(new System.Collections.Generic.List<SystemConfig_Info>
                {
                    new SystemConfig_Info { ParameterNo = 48, ParameterValue = "测试单位", MerchantID = "admin", ModifyBy = "admin", ModifyDate = DateTime.Now, IsEnabled = 1 },
                    new SystemConfig_Info { ParameterNo = 990, ParameterValue = "x", MerchantID = "admin", ModifyBy = "admin", ModifyDate = DateTime.Now, IsEnabled = 1 }
                }));
                // Company name reads the new 48 at once, which shows the cache was reloaded.
                Assert.Equal("测试单位", bll.GetSysParameters("admin").CompanyName);
                Assert.Equal("x", Stored(990));
                // The inserted row records the list's ModifyBy as its CreateBy.
                Assert.Equal("admin", Pages.Sql("select CreateBy from SystemConfig_Info where ParameterNo=990"));
                // Exactly one merchant is queued, "admin".
                Assert.Equal(new[] { "admin" }, SysKeys.ModeMerchantList.ToArray());
            }
            finally
            {
                // Row 990 goes first; then 48 gets its old value back.
                Pages.Sql("delete from SystemConfig_Info where ParameterNo=990");
                bll.UpdateSystemConfigList(new System.Collections.Generic.List<SystemConfig_Info> { new SystemConfig_Info { ParameterNo = 48, ParameterValue = before, MerchantID = "admin" } });
            }
        }
    }
}
