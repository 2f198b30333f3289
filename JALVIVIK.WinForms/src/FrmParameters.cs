/*
 * Loads numbered system parameters from the configuration service into a five-page settings form,
 * and saves back the parameters of whichever page is selected when Save is pressed. The
 * constructor binds every drop-down to fixed key/text pairs and sets defaults. IniSystemConfigData
 * then fetches the merchant's parameter list, decrypts a fixed set of parameter numbers, caches
 * each value by number in the static sysDic and copies it into the control named sys_ plus that
 * number. btnSave_Click builds config models from the current page only, encrypting the same
 * numbers, and compares each field with sysDic to build a change log. It then sends the whole list
 * in one UpdateSystemConfigList call. The serial port and log level live in application settings
 * instead, and the remaining buttons call XFCardFactory to find a port, read a sector key or write
 * a management card.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using JALVIVIK.Common;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;
using EVRIREX.DriveLib;

namespace JALVIVIK.WinForms
{
    /// <summary>
    /// 参数设置
    /// </summary>
    public partial class FrmParameters : JALVIVIK.WinUtils.PageBase
    {
        /// <summary>
        /// 以参数标识为键 值
        /// </summary>
        private static Dictionary<int, string> sysDic = new Dictionary<int, string>();

        /// <summary>
        /// 参数加载是否失败
        /// </summary>
        private bool loadFailed = false;

        /// <summary>
        /// Builds the form in a fixed order: lay out and anchor the controls, take off the fifth
        /// page, bind every drop-down with a default, attach the two change handlers, then load
        /// saved values. Loading comes last so stored values replace the defaults and can fire
        /// those handlers.
        /// </summary>
        public FrmParameters()
        {
            #region Previous code

            InitializeComponent();
            Load += FrmParameters_Load;
            // Runs while tabPage5 is still in TabPages, so the fifth page's controls get the same
            // anchoring before the page is removed.
            SetAnchor();

            // The fifth page starts hidden and comes back only through the sys_60 handler. Because
            // Save chooses what to save by tab index, that page is index 4 only after it has been
            // re-added at the end.
            uiTabControl1.TabPages.Remove(tabPage5);
            #endregion

            // Two-state drop-downs bind int key 0 or 1 with display text. SelectedValue is the int
            // key, which Save turns into text such as "1" to store and to compare with the loaded
            // string.
            BindingDataToComboBox(sys_0, new List<KeyValuePair<int, string>>() {
                new KeyValuePair<int, string>(0,"禁用"),
                new KeyValuePair<int, string>(1,"启用")
            }, "key", "value");
            // Default used when parameter 0 is absent from the loaded list; IniSystemConfigData
            // overrides it when the number is present.
            this.sys_0.SelectedIndex = 0;

            BindingDataToComboBox(sys_1, new List<KeyValuePair<int, string>>() {
                new KeyValuePair<int, string>(0,"全部显示"),
                new KeyValuePair<int, string>(1,"现金"),
                new KeyValuePair<int, string>(2,"补贴"),
                new KeyValuePair<int, string>(3,"次数"),
                new KeyValuePair<int, string>(4,"现金、补贴"),
                new KeyValuePair<int, string>(5,"现金、次数"),
                new KeyValuePair<int, string>(6,"补贴、次数")
            }, "key", "value");
            this.sys_1.SelectedIndex = 0;


            BindingDataToComboBox(sys_2, new List<KeyValuePair<int, string>>() {
                new KeyValuePair<int, string>(0,"禁用"),
                new KeyValuePair<int, string>(1,"启用")
            }, "key", "value");
            this.sys_2.SelectedIndex = 0;

            BindingDataToComboBox(sys_3, new List<KeyValuePair<int, string>>() {
                new KeyValuePair<int, string>(0,"禁用"),
                new KeyValuePair<int, string>(1,"启用")
            }, "key", "value");
            this.sys_3.SelectedIndex = 0;

            // Port choices come from Util.GetComPort. The chosen value goes to the COMPort
            // application setting on save rather than to the service, and loading reads it back
            // from there.
            BindingDataToComboBox(sys_11, Util.GetComPort(), "key", "value");
            this.sys_11.SelectedIndex = 0;

            BindingDataToComboBox(sys_16, new List<KeyValuePair<int, string>>() {
                new KeyValuePair<int, string>(0,"禁用"),
                new KeyValuePair<int, string>(1,"启用")
            }, "key", "value");
            this.sys_16.SelectedIndex = 0;

            // Sector choices come from Util.GetSector and are saved as parameter 17.
            BindingDataToComboBox(sys_17, Util.GetSector(), "key", "value");
            this.sys_17.SelectedIndex = 0;

            BindingDataToComboBox(sys_41, new List<KeyValuePair<int, string>>() {
                new KeyValuePair<int, string>(0,"禁用"),
                new KeyValuePair<int, string>(1,"启用")
            }, "key", "value");
            sys_41.SelectedIndex = 0;

            BindingDataToComboBox(sys_46, new List<KeyValuePair<int, string>>() {
                new KeyValuePair<int, string>(0,"官方"),
                new KeyValuePair<int, string>(1,"扫呗")
            }, "key", "value");
            sys_46.SelectedIndex = 0;

            BindingDataToComboBox(sys_51, new List<KeyValuePair<int, string>>() {
                new KeyValuePair<int, string>(0,"禁用"),
                new KeyValuePair<int, string>(1,"启用")
            }, "key", "value");
            sys_51.SelectedIndex = 0;

            BindingDataToComboBox(sys_54, new List<KeyValuePair<int, string>>() {
                new KeyValuePair<int, string>(0,"禁用消费语音"),
                new KeyValuePair<int, string>(1,"启用消费语音"),
                new KeyValuePair<int, string>(2,"启用谢谢"),
                new KeyValuePair<int, string>(3,"启用刷卡成功")
            }, "key", "value");
            this.sys_54.SelectedIndex = 0;

            // Log-level keys are strings, unlike the other drop-downs, so the string read from
            // application settings in the next step can select an item directly.
            BindingDataToComboBox(cbLogLevel, new List<KeyValuePair<string, string>>() {
                new KeyValuePair<string, string>("0","不输出日志"),
                new KeyValuePair<string, string>("1","只输出错误信息"),
                new KeyValuePair<string, string>("2","输出错误和正常信息"),
                new KeyValuePair<string, string>("3","输出错误、正常和调试信息")
            }, "key", "value");
            // "1" is passed as the default value for a missing LogLevel setting.
            this.cbLogLevel.SelectedValue = JALVIVIK.Common.SysHelper.GetAppSettingsValue("LogLevel", "1");

            BindingDataToComboBox(sys_55, new List<KeyValuePair<int, string>>() {
                new KeyValuePair<int, string>(0,"禁用"),
                new KeyValuePair<int, string>(1,"启用")
            }, "key", "value");
            this.sys_55.SelectedIndex = 0;

            // Choosing the second item of sys_16 forces sys_55 to its second item; choosing the
            // first leaves sys_55 unchanged. Loading applies 16 before 55 because the list is
            // ordered by number, so a stored 55 still wins: loaded 16=1 and 55=0 end with sys_55
            // on its first item.
            this.sys_16.SelectedIndexChanged += (s, e) =>
            {
                if (sys_16.SelectedIndex == 1)
                {
                    sys_55.SelectedIndex = 1;
                }
            };



            // These keys are 1 and 2 rather than 0 and 1, so stored values for parameter 56 are
            // expected in that range.
            BindingDataToComboBox(sys_56, new List<KeyValuePair<int, string>>() {
                new KeyValuePair<int, string>(1,"不允许"),
                new KeyValuePair<int, string>(2,"允许")
            }, "key", "value");
            sys_56.SelectedIndex = 0;
            BindingDataToComboBox(sys_60, new List<KeyValuePair<int, string>>() {
                new KeyValuePair<int, string>(0,"禁用"),
                new KeyValuePair<int, string>(1,"启用")
            }, "key", "value");
            sys_60.SelectedIndex = 0;

            // Adds or removes the fifth page as sys_60 changes. It is attached before
            // IniSystemConfigData runs, so a loaded value of 1 brings the page back when the form
            // opens.
            this.sys_60.SelectedIndexChanged += (s, e) =>
            {
                if (sys_60.SelectedIndex == 1)
                {
                    uiTabControl1.TabPages.Add(tabPage5);
                }
                else
                {
                    uiTabControl1.TabPages.Remove(tabPage5);
                }
            };

            // Parameter 62 stays hidden. Loading still fills sys_62, but btnSave_Click never adds
            // it to the saved list.
            lb62.Visible = sys_62.Visible = false;

            // These keys are passed unchanged as the type argument of
            // XFCardFactory.Instance.GLCard. btnMakeGLC_Click also branches on them to decide
            // which inputs it requires.
            BindingDataToComboBox(cbGLCType, new List<KeyValuePair<string, string>>() {
                new KeyValuePair<string, string>("55A1","初始化卡"),
                new KeyValuePair<string, string>("55A2","IP连接卡"),
                new KeyValuePair<string, string>("55A3","域名连接卡"),
                new KeyValuePair<string, string>("55A4","出厂日期卡(设置)"),
                new KeyValuePair<string, string>("55A5","出厂日期卡(读取)"),
            }, "key", "value");
            cbGLCType.SelectedIndex = 0;
            // Default for the date sent by the two date card types; replaced if parameter 67 is
            // loaded.
            sys_67.Value = DateTime.Now;

            // sysDic is static and so shared by every instance of this form. Clearing it before
            // loading keeps values from an earlier instance out of this instance's change
            // comparisons.
            sysDic.Clear();
            this.IniSystemConfigData();
        }
        /// <summary>
        /// 窗体加载
        /// </summary>
        private void FrmParameters_Load(object sender, EventArgs e)
        {
            // Runs SetXFCardFactoryParameters once the form loads. btnSave_Click calls it again
            // after a successful save of the first page.
            SetXFCardFactoryParameters();
        }
        /// <summary>
        /// 保存
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // If loading threw, the controls may still hold constructor defaults, and saving
                // would overwrite stored parameters with them, so the save is refused.
                if (loadFailed)
                {
                    this.ShowErrorTip(this, "参数加载失败，无法保存！");
                    return;
                }
                // l collects one config model per parameter on the selected page and is sent in a
                // single call.
                List<SystemConfig_Info> l = new List<SystemConfig_Info>();
                // strLog collects "label:text," for each field whose value differs from the one
                // loaded into sysDic.
                StringBuilder strLog = new StringBuilder();
                #region  校验
                // Only the selected page is validated and saved. Index 0 is the first page and 1
                // to 3 are the next three; index 4 exists only while the fifth page has been
                // re-added.
                if (this.uiTabControl1.SelectedIndex == 0)
                {
                    // Validation runs only for a non-empty WiFi name or password. The name may
                    // hold only letters, digits, underscores, the letter s or a middle dot, so
                    // "abc 123" fails on its space. The password must be 8 to 12 non-whitespace
                    // characters, so "pass1234" passes and "short" fails.
                    if (!string.IsNullOrEmpty(sys_52.Text) && !Regex.IsMatch(this.sys_52.Text, @"^[a-zA-Z0-9_s·]+$"))
                    {
                        this.ShowWarningTip(this, "请输入字母和数字组合" + lb52.Text);

                        return;
                    }
                    else if (!string.IsNullOrEmpty(sys_53.Text) && !Regex.IsMatch(this.sys_53.Text, @"^[\S]{8,12}$"))
                    {
                        this.ShowWarningTip(this, "请输入8-12位" + lb53.Text);
                        return;
                    }

                    // Drop-down values are saved as their key text through ToStringEx; text boxes
                    // are saved exactly as typed.
                    l.Add(Util.CreateSystemConfigModel(0, this.sys_0.SelectedValue.ToStringEx()));
                    l.Add(Util.CreateSystemConfigModel(1, this.sys_1.SelectedValue.ToStringEx()));
                    l.Add(Util.CreateSystemConfigModel(2, this.sys_2.SelectedValue.ToStringEx()));
                    l.Add(Util.CreateSystemConfigModel(3, this.sys_3.SelectedValue.ToStringEx()));
                    l.Add(Util.CreateSystemConfigModel(4, this.sys_4.Text));
                    l.Add(Util.CreateSystemConfigModel(5, this.sys_5.Text));
                    l.Add(Util.CreateSystemConfigModel(6, this.sys_6.Text));

                    // Port and log level are written to application settings at once, before the
                    // service call. They are not in the service list, and the log level gets no
                    // change-log entry.
                    SysHelper.SetAppSettingsValue("COMPort", this.sys_11.SelectedValue.ToStringEx());
                    SysHelper.SetAppSettingsValue("LogLevel", this.cbLogLevel.SelectedValue.ToStringEx());
                    
                    l.Add(Util.CreateSystemConfigModel(16, this.sys_16.SelectedValue.ToStringEx()));
                    l.Add(Util.CreateSystemConfigModel(17, this.sys_17.SelectedValue.ToStringEx()));
                    // Parameters 19 and 53 are encrypted with Crypto3Des under SysHelper.GetKey
                    // before sending. IniSystemConfigData decrypts the same numbers, so the
                    // encrypt and decrypt lists must stay in step.
                    l.Add(Util.CreateSystemConfigModel(19, Crypto3Des.Encrypt(this.sys_19.Text, SysHelper.GetKey())));


                    l.Add(Util.CreateSystemConfigModel(41, this.sys_41.SelectedValue.ToStringEx()));
                    l.Add(Util.CreateSystemConfigModel(46, this.sys_46.SelectedValue.ToStringEx()));
                    l.Add(Util.CreateSystemConfigModel(48, this.sys_48.Text));
                    l.Add(Util.CreateSystemConfigModel(51, this.sys_51.SelectedValue.ToStringEx()));
                    l.Add(Util.CreateSystemConfigModel(52, this.sys_52.Text));
                    l.Add(Util.CreateSystemConfigModel(53, Crypto3Des.Encrypt(this.sys_53.Text, SysHelper.GetKey())));
                    l.Add(Util.CreateSystemConfigModel(54, this.sys_54.SelectedValue.ToStringEx()));

                    l.Add(Util.CreateSystemConfigModel(55, this.sys_55.SelectedValue.ToStringEx()));
                    l.Add(Util.CreateSystemConfigModel(60, this.sys_60.SelectedValue.ToStringEx()));
                    l.Add(Util.CreateSystemConfigModel(61, this.sys_61.Text));

                    // Each comparison uses the value loaded into sysDic. GetSysDic returns an
                    // empty string for a number that was never loaded, so any non-empty field then
                    // counts as changed.
                    if (this.sys_0.SelectedValue.ToStringEx() != GetSysDic(0)) strLog.AppendFormat("{0}:{1},", this.lb0.Text, this.sys_0.Text);
                    if (this.sys_1.SelectedValue.ToStringEx() != GetSysDic(1)) strLog.AppendFormat("{0}:{1},", this.lb1.Text, this.sys_1.Text);
                    if (this.sys_2.SelectedValue.ToStringEx() != GetSysDic(2)) strLog.AppendFormat("{0}:{1},", this.lb2.Text, this.sys_2.Text);
                    if (this.sys_3.SelectedValue.ToStringEx() != GetSysDic(3)) strLog.AppendFormat("{0}:{1},", this.lb3.Text, this.sys_3.Text);
                    if (this.sys_4.Text != GetSysDic(4)) strLog.AppendFormat("{0}:{1},", this.lb4.Text, this.sys_4.Text);
                    if (this.sys_5.Text != GetSysDic(5)) strLog.AppendFormat("{0}:{1},", this.lb5.Text, this.sys_5.Text);
                    if (this.sys_6.Text != GetSysDic(6)) strLog.AppendFormat("{0}:{1},", this.lb6.Text, this.sys_6.Text);
                 
                    // The port is compared with sysDic[11], which loading filled from the COMPort
                    // setting rather than from the service value.
                    if (this.sys_11.SelectedValue.ToStringEx() != GetSysDic(11)) strLog.AppendFormat("{0}:{1},", this.lb11.Text, this.sys_11.Text);
                    if (this.sys_16.SelectedValue.ToStringEx() != GetSysDic(16)) strLog.AppendFormat("{0}:{1},", this.lb16.Text, this.sys_16.Text);
                    if (this.sys_17.SelectedValue.ToStringEx() != GetSysDic(17)) strLog.AppendFormat("{0}:{1},", this.lb17.Text, this.sys_17.Text);
                    // Secret fields are compared in plain text but logged as asterisks, so their
                    // values do not appear in the log entry.
                    if (this.sys_19.Text != GetSysDic(19)) strLog.AppendFormat("{0}:{1},", this.lb19.Text, "******");
                    if (this.sys_41.SelectedValue.ToStringEx() != GetSysDic(41)) strLog.AppendFormat("{0}:{1},", this.lb41.Text, this.sys_41.Text);
                    if (this.sys_46.SelectedValue.ToStringEx() != GetSysDic(46)) strLog.AppendFormat("{0}:{1},", this.lb46.Text, this.sys_46.Text);
                    if (this.sys_48.Text != GetSysDic(48)) strLog.AppendFormat("{0}:{1},", this.lb48.Text, this.sys_48.Text);
                    if (this.sys_51.SelectedValue.ToStringEx() != GetSysDic(51)) strLog.AppendFormat("{0}:{1},", this.lb51.Text, this.sys_51.Text);
                    if (this.sys_52.Text != GetSysDic(52)) strLog.AppendFormat("{0}:{1},", this.lb52.Text, this.sys_52.Text);
                    if (this.sys_53.Text != GetSysDic(53)) strLog.AppendFormat("{0}:{1},", this.lb53.Text, "******");
                    if (this.sys_54.SelectedValue.ToStringEx() != GetSysDic(54)) strLog.AppendFormat("{0}:{1},", this.lb54.Text, this.sys_54.Text);
                    if (this.sys_55.SelectedValue.ToStringEx() != GetSysDic(55)) strLog.AppendFormat("{0}:{1},", this.lb55.Text, this.sys_55.Text);
                    if (this.sys_60.SelectedValue.ToStringEx() != GetSysDic(60)) strLog.AppendFormat("{0}:{1},", this.lb60.Text, this.sys_60.Text);
                    if (this.sys_61.Text != GetSysDic(61)) strLog.AppendFormat("{0}:{1},", this.lb61.Text, this.sys_61.Text);
                    // Parameters 63, 64, 68 and 69 follow the same add-then-compare pattern as the
                    // fields above.
                    l.Add(Util.CreateSystemConfigModel(63, this.sys_63.Text));
                    l.Add(Util.CreateSystemConfigModel(64, this.sys_64.Text));
                    if (this.sys_63.Text != GetSysDic(63)) strLog.AppendFormat("{0}:{1},", this.lb63.Text, this.sys_63.Text);
                    if (this.sys_64.Text != GetSysDic(64)) strLog.AppendFormat("{0}:{1},", this.lb64.Text, this.sys_64.Text);


                    l.Add(Util.CreateSystemConfigModel(68, this.sys_68.Text));
                    l.Add(Util.CreateSystemConfigModel(69, this.sys_69.Text));
                    if (this.sys_68.Text != GetSysDic(68)) strLog.AppendFormat("{0}:{1},", this.lb68.Text, this.sys_68.Text);
                    if (this.sys_69.Text != GetSysDic(69)) strLog.AppendFormat("{0}:{1},", this.lb69.Text, this.sys_69.Text);
                }
                else if (this.uiTabControl1.SelectedIndex == 1)
                {
                    // Parameters 23 to 27 are encrypted. 28, the certificate path returned by
                    // btnUpload_Click, and 29 are sent as typed, matching the 19–27 range that
                    // loading decrypts.
                    l.Add(Util.CreateSystemConfigModel(23, Crypto3Des.Encrypt(this.sys_23.Text, SysHelper.GetKey())));
                    l.Add(Util.CreateSystemConfigModel(24, Crypto3Des.Encrypt(this.sys_24.Text, SysHelper.GetKey())));
                    l.Add(Util.CreateSystemConfigModel(25, Crypto3Des.Encrypt(this.sys_25.Text, SysHelper.GetKey())));
                    l.Add(Util.CreateSystemConfigModel(26, Crypto3Des.Encrypt(this.sys_26.Text, SysHelper.GetKey())));
                    l.Add(Util.CreateSystemConfigModel(27, Crypto3Des.Encrypt(this.sys_27.Text, SysHelper.GetKey())));
                    l.Add(Util.CreateSystemConfigModel(28, this.sys_28.Text));
                    l.Add(Util.CreateSystemConfigModel(29, this.sys_29.Text));

                    // AppID and merchant number are logged as typed; 25 to 27 are masked.
                    if (this.sys_23.Text != GetSysDic(23)) strLog.AppendFormat("{0}:{1},", this.lb23.Text, this.sys_23.Text);
                    if (this.sys_24.Text != GetSysDic(24)) strLog.AppendFormat("{0}:{1},", this.lb24.Text, this.sys_24.Text);
                    if (this.sys_25.Text != GetSysDic(25)) strLog.AppendFormat("{0}:{1},", this.lb25.Text, "******");
                    if (this.sys_26.Text != GetSysDic(26)) strLog.AppendFormat("{0}:{1},", this.lb26.Text, "******");
                    if (this.sys_27.Text != GetSysDic(27)) strLog.AppendFormat("{0}:{1},", this.lb27.Text, "******");
                    if (this.sys_28.Text != GetSysDic(28)) strLog.AppendFormat("{0}:{1},", this.lb28.Text, this.sys_28.Text);
                    if (this.sys_29.Text != GetSysDic(29)) strLog.AppendFormat("{0}:{1},", this.lb29.Text, this.sys_29.Text);
                }
                else if (this.uiTabControl1.SelectedIndex == 2)
                {
                    // Parameters 31 to 35 are encrypted and 36 is plain, matching the 31–35
                    // decrypt range used on load.
                    l.Add(Util.CreateSystemConfigModel(31, Crypto3Des.Encrypt(this.sys_31.Text, SysHelper.GetKey())));
                    l.Add(Util.CreateSystemConfigModel(32, Crypto3Des.Encrypt(this.sys_32.Text, SysHelper.GetKey())));
                    l.Add(Util.CreateSystemConfigModel(33, Crypto3Des.Encrypt(this.sys_33.Text, SysHelper.GetKey())));
                    l.Add(Util.CreateSystemConfigModel(34, Crypto3Des.Encrypt(this.sys_34.Text, SysHelper.GetKey())));
                    l.Add(Util.CreateSystemConfigModel(35, Crypto3Des.Encrypt(this.sys_35.Text, SysHelper.GetKey())));
                    l.Add(Util.CreateSystemConfigModel(36, this.sys_36.Text));

                    // 32, 33 and 35 are logged as typed even though they are stored encrypted;
                    // only 34 is masked.
                    if (this.sys_31.Text != GetSysDic(31)) strLog.AppendFormat("{0}:{1},", this.lb31.Text, this.sys_31.Text);
                    if (this.sys_32.Text != GetSysDic(32)) strLog.AppendFormat("{0}:{1},", this.lb32.Text, this.sys_32.Text);
                    if (this.sys_33.Text != GetSysDic(33)) strLog.AppendFormat("{0}:{1},", this.lb33.Text, this.sys_33.Text);
                    if (this.sys_34.Text != GetSysDic(34)) strLog.AppendFormat("{0}:{1},", this.lb34.Text, "******");
                    if (this.sys_35.Text != GetSysDic(35)) strLog.AppendFormat("{0}:{1},", this.lb35.Text, this.sys_35.Text);
                    if (this.sys_36.Text != GetSysDic(36)) strLog.AppendFormat("{0}:{1},", this.lb36.Text, this.sys_36.Text);
                }
                else if (this.uiTabControl1.SelectedIndex == 3)
                {
                    // 38, 39, 40 and 44 are encrypted, and 45 and 47 are sent as typed. Loading
                    // decrypts 38 to 40 and 44.
                    l.Add(Util.CreateSystemConfigModel(38, Crypto3Des.Encrypt(this.sys_38.Text, SysHelper.GetKey())));
                    l.Add(Util.CreateSystemConfigModel(39, Crypto3Des.Encrypt(this.sys_39.Text, SysHelper.GetKey())));
                    l.Add(Util.CreateSystemConfigModel(40, Crypto3Des.Encrypt(this.sys_40.Text, SysHelper.GetKey())));
                    l.Add(Util.CreateSystemConfigModel(44, Crypto3Des.Encrypt(this.sys_44.Text, SysHelper.GetKey())));
                    l.Add(Util.CreateSystemConfigModel(45, this.sys_45.Text));
                    l.Add(Util.CreateSystemConfigModel(47, this.sys_47.Text));

                    if (this.sys_38.Text != GetSysDic(38)) strLog.AppendFormat("{0}:{1},", this.lb38.Text, this.sys_38.Text);
                    if (this.sys_39.Text != GetSysDic(39)) strLog.AppendFormat("{0}:{1},", this.lb39.Text, this.sys_39.Text);
                    if (this.sys_40.Text != GetSysDic(40)) strLog.AppendFormat("{0}:{1},", this.lb40.Text, "******");
                    if (this.sys_44.Text != GetSysDic(44)) strLog.AppendFormat("{0}:{1},", this.lb44.Text, this.sys_44.Text);
                    if (this.sys_45.Text != GetSysDic(45)) strLog.AppendFormat("{0}:{1},", this.lb45.Text, this.sys_45.Text);
                    if (this.sys_47.Text != GetSysDic(47)) strLog.AppendFormat("{0}:{1},", this.lb47.Text, this.sys_47.Text);
                }
                else if (this.uiTabControl1.SelectedIndex == 4)
                {
                    // The fifth page stores nothing encrypted. The date is saved as the picker's
                    // text, and loading turns it back into a date with ToDateEx.
                    l.Add(Util.CreateSystemConfigModel(56, this.sys_56.SelectedValue.ToStringEx()));
                    l.Add(Util.CreateSystemConfigModel(57, this.sys_57.Text));
                    l.Add(Util.CreateSystemConfigModel(58, this.sys_58.Text));
                    l.Add(Util.CreateSystemConfigModel(59, this.sys_59.Text));
                    l.Add(Util.CreateSystemConfigModel(65, this.sys_65.Text));
                    l.Add(Util.CreateSystemConfigModel(66, this.sys_66.Text));
                    l.Add(Util.CreateSystemConfigModel(67, this.sys_67.Text));
                    l.Add(Util.CreateSystemConfigModel(70, this.sys_70.Text));

                    if (this.sys_56.SelectedValue.ToStringEx() != GetSysDic(56)) strLog.AppendFormat("{0}:{1},", this.lb56.Text, this.sys_56.Text);
                    if (this.sys_57.Text != GetSysDic(57)) strLog.AppendFormat("{0}:{1},", this.lb57.Text, this.sys_57.Text);
                    if (this.sys_58.Text != GetSysDic(58)) strLog.AppendFormat("{0}:{1},", this.lb58.Text, this.sys_58.Text);
                    if (this.sys_59.Text != GetSysDic(59)) strLog.AppendFormat("{0}:{1},", this.lb59.Text, this.sys_59.Text);
                    if (this.sys_65.Text != GetSysDic(65)) strLog.AppendFormat("{0}:{1},", this.lb65.Text, this.sys_65.Text);
                    if (this.sys_66.Text != GetSysDic(66)) strLog.AppendFormat("{0}:{1},", this.lb66.Text, this.sys_66.Text);
                    if (this.sys_67.Text != GetSysDic(67)) strLog.AppendFormat("{0}:{1},", this.lb67.Text, this.sys_67.Text);
                    if (this.sys_70.Text != GetSysDic(70)) strLog.AppendFormat("{0}:{1},", this.lb70.Text, this.sys_70.Text);
                }
                #endregion
                // All of the page's parameters go in one service call, and its boolean result
                // drives both the log status and the tip shown.
                bool isS = this.Create<ISystemConfigWcfService>().UpdateSystemConfigList(l);

                // The log entry is written whether or not the update succeeded, with the status
                // appended. If nothing changed, the change part is empty.
                WriteLog("修改", String.Format("修改参数：{0}。操作状态：{1}", strLog.ToString(), isS ? "成功" : "失败"), 1, "");


                if (isS)
                {
                    this.ShowSuccessTip(this, "操作成功！");
                    // Only a first-page save triggers the follow-up steps.
                    if (this.uiTabControl1.SelectedIndex == 0)
                    {
                        SetXFCardFactoryParameters();

                        // sysDic is not refreshed after a save, so this still compares with the
                        // value loaded when the form was built. Changing sys_60 from 0 to 1
                        // reloads the main menu, and a second save without reopening reloads it
                        // again.
                        if (sys_60.SelectedValue.ToStringEx() != GetSysDic(60))
                        {
                            FrmMain.Instance.ReLoadMainMenu();
                        }
                    }
                }
                else
                {
                    this.ShowErrorTip(this, "操作失败！");
                }
            }
            catch (Exception ex)
            {
                // For a first-page save, the COMPort and LogLevel settings may already have been
                // written when the exception is raised.
                this.ShowException(sender, ex);
            }
        }
        /// <summary>
        /// 上传证书
        /// </summary>
        private void btnUpload_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog openDialog = new OpenFileDialog();
                openDialog.Filter = "证书文件|*.p12";
                openDialog.RestoreDirectory = true;
                openDialog.FilterIndex = 1;
                openDialog.Multiselect = false;
                if (openDialog.ShowDialog() == DialogResult.OK)
                {
                    // EndsWith is case-sensitive here, so a name ending in ".P12" is rejected even
                    // though the dialog filter may list it.
                    if (!openDialog.SafeFileName.EndsWith(".p12"))
                    {
                        this.ShowWarningTip(this, "请上传后缀为p12的证书文件");
                        return;
                    }
                    string FileStr = "";
                    // The whole file is read into one byte array and Base64-encoded, so the
                    // service receives the certificate as text together with its file name.
                    using (FileStream fs = new FileStream(openDialog.FileName, FileMode.Open))
                    {
                        int FileSize = (int)fs.Length;
                        byte[] filebyte = new byte[FileSize];
                        int readLen = fs.Read(filebyte, 0, filebyte.Length);
                        FileStr = System.Convert.ToBase64String(filebyte);
                    }
                    // The service returns the string shown in the read-only path box. It becomes
                    // parameter 28 only when Save is pressed on this page.
                    sys_28.Text = Create<ISystemConfigWcfService>().SaveCerFile(openDialog.SafeFileName, FileStr);
                }
            }
            catch (Exception ex)
            {
                this.ShowException(sender, ex);
            }
        }
        /// <summary>
        /// 初始化数据
        /// </summary>
        private void IniSystemConfigData()
        {
            try
            {
                // Requests parameters for the current user's merchant, using an empty ID when
                // there is no user model.
                IList<SystemConfig_Info> l = SystemConfig_Info.ToList(this.Create<ISystemConfigWcfService>().GetSystemConfig(CurrentUser.UserModel?.MerchantID ?? ""));
                // A null list leaves every default in place and loadFailed false, so Save is still
                // allowed.
                if (l != null)
                {
                    int key = 0; string value = "";
                    // Ordering by number makes the change-handler side effects predictable, for
                    // example 16 before 55 and 60 near the end.
                    foreach (var item in l.OrderBy(a => a.ParameterNo))
                    {
                        // A null ParameterNo is treated as 0 and so lands on the first drop-down.
                        key = item.ParameterNo ?? 0;
                        // These numbers are stored encrypted. Save encrypts 19, 23–27, 31–35,
                        // 38–40, 44 and 53. 42 is decrypted here but has no control below.
                        if (key >= 19 && key <= 27 || key >= 31 && key <= 35 || key >= 38 && key <= 40 || key == 42 || key == 44 || key == 53)
                        {
                            value = Crypto3Des.Decrypt(item.ParameterValue, JALVIVIK.Common.SysHelper.GetKey());
                        }
                        else if (key == 11)
                        {
                            // Parameter 11 ignores the service value and takes the local COMPort
                            // setting, with "1" as its default.
                            value = SysHelper.GetAppSettingsValue("COMPort", "1");
                        }
                        else
                        {
                            value = item.ParameterValue;

                        }

                        // Add-then-assign means a duplicate ParameterNo in the list ends with its
                        // last value.
                        if (!sysDic.ContainsKey(key))
                        {
                            sysDic.Add(key, value);
                        }
                        sysDic[key] = value;

                        // Drop-downs receive the int key through ToIntEx with 0 as its fallback
                        // argument. Setting sys_16 or sys_60 here fires the constructor's
                        // handlers. Numbers without a case, such as 42, stay only in sysDic.
                        switch (key)
                        {
                            case 0: sys_0.SelectedValue = sysDic[key].ToIntEx(0); break;
                            case 1: sys_1.SelectedValue = sysDic[key].ToIntEx(0); break;
                            case 2: sys_2.SelectedValue = sysDic[key].ToIntEx(0); break;
                            case 3: sys_3.SelectedValue = sysDic[key].ToIntEx(0); break;
                            case 4: sys_4.Text = sysDic[key]; break;
                            case 5: sys_5.Text = sysDic[key]; break;
                            case 6: sys_6.Text = sysDic[key]; break;
                            case 11: sys_11.SelectedValue = sysDic[key].ToIntEx(0); break;
                            case 16: sys_16.SelectedValue = sysDic[key].ToIntEx(0); break;
                            case 17: sys_17.SelectedValue = sysDic[key].ToIntEx(0); break;
                            case 19: sys_19.Text = sysDic[key]; break;
                            case 23: sys_23.Text = sysDic[key]; break;
                            case 24: sys_24.Text = sysDic[key]; break;
                            case 25: sys_25.Text = sysDic[key]; break;
                            case 26: sys_26.Text = sysDic[key]; break;
                            case 27: sys_27.Text = sysDic[key]; break;
                            case 28: sys_28.Text = sysDic[key]; break;
                            case 29: sys_29.Text = sysDic[key]; break;
                            case 31: sys_31.Text = sysDic[key]; break;
                            case 32: sys_32.Text = sysDic[key]; break;
                            case 33: sys_33.Text = sysDic[key]; break;
                            case 34: sys_34.Text = sysDic[key]; break;
                            case 35: sys_35.Text = sysDic[key]; break;
                            case 36: sys_36.Text = sysDic[key]; break;
                            case 38: sys_38.Text = sysDic[key]; break;
                            case 39: sys_39.Text = sysDic[key]; break;
                            case 40: sys_40.Text = sysDic[key]; break;
                            case 41: sys_41.SelectedValue = sysDic[key].ToIntEx(0); break;
                            case 44: sys_44.Text = sysDic[key]; break;
                            case 45: sys_45.Text = sysDic[key]; break;
                            case 46: sys_46.SelectedValue = sysDic[key].ToIntEx(0); break;
                            case 47: sys_47.Text = sysDic[key]; break;
                            case 48: sys_48.Text = sysDic[key]; break;
                            case 51: sys_51.SelectedValue = sysDic[key].ToIntEx(0); break;
                            case 52: sys_52.Text = sysDic[key]; break;
                            case 53: sys_53.Text = sysDic[key]; break;
                            case 54: sys_54.SelectedValue = sysDic[key].ToIntEx(0); break;
                            case 55: sys_55.SelectedValue = sysDic[key].ToIntEx(0); break;
                            case 56: sys_56.SelectedValue = sysDic[key].ToIntEx(0); break;
                            case 57: sys_57.Text = sysDic[key]; break;
                            case 58: sys_58.Text = sysDic[key]; break;
                            case 59: sys_59.Text = sysDic[key]; break;
                            case 60: sys_60.SelectedValue = sysDic[key].ToIntEx(0); break;
                            case 61: sys_61.Text = sysDic[key]; break;
                            case 62: sys_62.Text = sysDic[key]; break;
                            case 63: sys_63.Text = sysDic[key]; break;
                            case 64: sys_64.Text = sysDic[key]; break;
                            case 65: sys_65.Text = sysDic[key]; break;
                            case 66: sys_66.Text = sysDic[key]; break;
                            // The date is parsed with ToDateEx; Save writes back sys_67.Text
                            // instead.
                            case 67: sys_67.Value = sysDic[key].ToDateEx(); break;
                            case 68: sys_68.Text = sysDic[key]; break;
                            case 69: sys_69.Text = sysDic[key]; break;
                            case 70: sys_70.Text = sysDic[key]; break;
                            default: break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Marks the load as failed so btnSave_Click refuses to save over stored values
                // with partly filled controls.
                loadFailed = true;
                this.ShowException(this, ex);
            }
        }
        /// <summary>
        /// 获取当前参数值
        /// </summary>
        /// <param name="k"></param>
        /// <returns></returns>
        private string GetSysDic(int k)
        {
            // A missing number yields an empty string instead of throwing, which the save
            // comparisons rely on.
            if (!sysDic.ContainsKey(k)) return "";
            return sysDic[k];
        }
        /// <summary>
        /// 设置控件的上边界锚定
        /// </summary>
        private void SetAnchor()
        {
            // Only direct children of each page are visited. Anchored to Top without Left or
            // Right, a control keeps its distance from the top and shifts sideways by half of any
            // change in page width, so the field grid stays centred.
            foreach (var tab in uiTabControl1.TabPages)
            {
                var tabPage = (TabPage)tab;
                foreach (Control c in tabPage.Controls)
                {
                    if (c is Label cc1)
                    {
                        cc1.Anchor = AnchorStyles.Top;
                    }
                    else if (c is Sunny.UI.UITextBox cc2)
                    {
                        cc2.Anchor = AnchorStyles.Top;
                    }
                    else if (c is Sunny.UI.UIButton cc3)
                    {
                        cc3.Anchor = AnchorStyles.Top;
                    }
                    else if (c is Sunny.UI.UIComboBox cc4)
                    {
                        cc4.Anchor = AnchorStyles.Top;
                    }
                    else if (c is Sunny.UI.UIDatePicker cc5)
                    {
                        cc5.Anchor = AnchorStyles.Top;
                    }
                }
            }
        }
        /// <summary>
        /// 读卡密
        /// </summary>
        private void btnReadSecret_Click(object sender, EventArgs e)
        {
            try
            {
                // The button is disabled and a wait cursor shown while the device call runs;
                // finally restores both even when reading fails or throws.
                btnReadSecret.Enabled = false;
                this.Cursor = Cursors.WaitCursor;
                string secret = "";
                // ReadSecret fills secret through ref and returns success. The value goes into the
                // masked read-only sector-key box and is saved as parameter 19 only on Save.
                if (XFCardFactory.Instance.ReadSecret(ref secret))
                {
                    XFCardFactory.Instance.Beep(1);
                    sys_19.Text = secret;
                }
                else
                {
                    this.ShowErrorTip(this, "读密码卡失败");
                }
            }
            catch (Exception ex)
            {
                this.ShowException(sender, ex);
            }
            finally
            {
                btnReadSecret.Enabled = true;
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// 搜索串口
        /// </summary>
        private void btnSearchCOM_Click(object sender, EventArgs e)
        {
            try
            {
                btnSearchCOM.Enabled = false;
                this.Cursor = Cursors.WaitCursor;
                // CheckPort returns the port it found, with 0 meaning none; in that case nothing
                // changes and no message appears.
                byte com = XFCardFactory.Instance.CheckPort();
                if (com > 0)
                {
                    // Selects the port in sys_11 by its int key and sets the static
                    // XFCardFactory.COMPort at once. The COMPort application setting changes only
                    // on Save.
                    this.sys_11.SelectedValue = Convert.ToInt32(com);
                    XFCardFactory.COMPort = com;
                    XFCardFactory.Instance.Beep(1);
                }
            }
            catch (Exception ex)
            {
                this.ShowException(sender, ex);
            }
            finally
            {
                btnSearchCOM.Enabled = true;
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// 制作管理卡
        /// </summary>
        private void btnMakeGLC_Click(object sender, EventArgs e)
        {
            try
            {
                this.btnMakeGLC.Enabled = false;
                this.Cursor = Cursors.WaitCursor;
                // The selected type code decides which inputs are checked. datastr and iport stay
                // empty and 0 unless a branch sets them.
                var gLCType = cbGLCType.SelectedValue.ToStringEx();
                string datastr = string.Empty;
                int iport = 0;

                // This type needs no input and sends empty data with port 0.
                if ("55A1".Equals(gLCType, StringComparison.OrdinalIgnoreCase))
                {

                }
                else if ("55A2".Equals(gLCType, StringComparison.OrdinalIgnoreCase))
                {
                    if (string.IsNullOrEmpty(this.sys_65.Text))
                    {
                        this.ShowWarningTip(this, "请输入" + lb65.Text);
                        return;
                    }
                    if (string.IsNullOrEmpty(this.sys_66.Text))
                    {
                        this.ShowWarningTip(this, "请输入" + lb66.Text);
                        return;
                    }
                    datastr = this.sys_65.Text;
                    // The port comes from the integer text box's IntValue, whose designer default
                    // text is "0".
                    iport = this.sys_66.IntValue;
                    // Only the count of non-empty dot-separated parts is checked. "x..y.z" splits
                    // into three parts and is rejected; any four-part value passes.
                    var ldatastr = datastr.Split(new char[] { '.' }, StringSplitOptions.RemoveEmptyEntries);
                    if (ldatastr.Length != 4)
                    {
                        this.ShowWarningTip(this, "输入IP地址不正确");
                        return;
                    }
                }
                else if ("55A3".Equals(gLCType, StringComparison.OrdinalIgnoreCase))
                {
                    if (string.IsNullOrEmpty(this.sys_57.Text))
                    {
                        this.ShowWarningTip(this, "请输入" + lb57.Text);
                        return;
                    }
                    if (string.IsNullOrEmpty(this.sys_58.Text))
                    {
                        this.ShowWarningTip(this, "请输入" + lb58.Text);
                        return;
                    }
                    // The domain variant uses the domain and port fields near the top of the fifth
                    // page instead of the IP pair.
                    datastr = this.sys_57.Text;
                    iport = this.sys_58.IntValue;
                }
                else if ("55A4".Equals(gLCType, StringComparison.OrdinalIgnoreCase))
                {
                    if (string.IsNullOrEmpty(this.sys_67.Text))
                    {
                        this.ShowWarningTip(this, "请选择" + lb67.Text);
                        return;
                    }
                    // yyMMdd gives six digits: two-digit year, month and day. Both date types send
                    // the date this way with port 0.
                    datastr = this.sys_67.Value.ToString("yyMMdd");
                }
                else if ("55A5".Equals(gLCType, StringComparison.OrdinalIgnoreCase))
                {
                    if (string.IsNullOrEmpty(this.sys_67.Text))
                    {
                        this.ShowWarningTip(this, "请选择" + lb67.Text);
                        return;
                    }
                    datastr = this.sys_67.Value.ToString("yyMMdd");
                }
                else
                {
                    // Reached when no listed type is selected.
                    this.ShowWarningTip(this, "请选择" + lbGLCType.Text);
                    return;
                }

                // One call writes the management card, and its boolean chooses the tip. Nothing
                // here is saved to the service.
                bool b = XFCardFactory.Instance.GLCard(gLCType, datastr, iport);
                if (b)
                {
                    this.ShowSuccessTip(this, "发卡成功");
                }
                else
                {
                    this.ShowErrorTip(this, "发卡失败");
                }
            }
            catch (Exception ex)
            {
                this.ShowException(sender, ex);
            }
            finally
            {
                // Runs on every exit path, including the early returns after warnings, so the
                // button never stays disabled.
                this.btnMakeGLC.Enabled = true;
                this.Cursor = Cursors.Default;
            }
        }
    }
}
