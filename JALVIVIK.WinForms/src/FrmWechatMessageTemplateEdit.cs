/*
 * Lets a user create or edit one WeChat message template record: its type, template ID, colours
 * for the "first", keyword1 to keyword6 and "remark" entries, a details URL and an enabled flag.
 * The constructor taking a model fills the controls from it, turning each "#RRGGBB" string into a
 * colour; a null model keeps the designer defaults and means insert. On OK, btnOK_Click checks the
 * required fields, builds a fresh model from the controls and runs MyValidated to reject a
 * duplicate type-and-ID pair. It then calls Insert or Update on the template service and writes an
 * operation log. The editModel field decides insert versus update throughout.
 */
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using JALVIVIK.Common;
using System.Drawing;
using JALVIVIK.WinUtils;
using System.Data;
using System.Linq;

namespace JALVIVIK.WinForms
{
    /// <summary>
    /// 微信消息模板新增、编辑窗体。
    /// </summary>
    public class FrmWechatMessageTemplateEdit : FrmConfirm
    {
        #region 面板上的控件
        private Label lbTemplateID;
        private Sunny.UI.UITextBox txtTemplateID;
        /// <summary>
        /// Colour for the entry labelled "first"; the six numbered pickers match keyword1 to
        /// keyword6, and cpRemark matches the remark entry.
        /// </summary>
        private Sunny.UI.UIColorPicker cpFontColor;
        private Sunny.UI.UIComboBox cbTemplateType;
        private Label lbTemplateType;
        private Label lbDetailsUrl;
        private Sunny.UI.UITextBox txtDetailsUrl;
        private Label lbKeyword5;
        private Label lbKeyword3;
        private Label lbKeyword6;
        private Label lbKeyword4;
        private Label lbKeyword2;
        private Label lbKeyword1;
        private Label lbFontColor;
        private Sunny.UI.UIColorPicker cpFontColor6;
        private Sunny.UI.UIColorPicker cpFontColor5;
        private Sunny.UI.UIColorPicker cpFontColor4;
        private Sunny.UI.UIColorPicker cpFontColor3;
        private Sunny.UI.UIColorPicker cpFontColor2;
        private Sunny.UI.UIColorPicker cpFontColor1;
        private Label lbRemark;
        private Sunny.UI.UIColorPicker cpRemark;
        /// <summary>
        /// rbIsEnabled1 is 启用 and rbIsEnabled0 is 禁用; saving maps them to IsEnabled 1 and 0.
        /// </summary>
        private Sunny.UI.UIRadioButton rbIsEnabled0;
        private Sunny.UI.UIRadioButton rbIsEnabled1;
        private Sunny.UI.UILabel uiLabel3;
        #endregion

        #region 构造方法
        /// <summary>
        /// Builds the controls, then binds TemplateTypeList to the type combo by its "key" and
        /// "value" members and selects the first entry. The editing constructor chains here, so
        /// this runs before any model value is applied.
        /// </summary>
        public FrmWechatMessageTemplateEdit()
        {
            InitializeComponent();
            this.Text = "微信消息模板";
            BindingDataToComboBox(cbTemplateType, TemplateTypeList, "key", "value");
            this.cbTemplateType.SelectedIndex = 0;
        }

        /// <summary>
        /// 微信消息模板新增、编辑窗体。
        /// </summary>
        /// <param name="m">如果为null，则表示新增(Insert)，否则是编辑(Update)。</param>
        public FrmWechatMessageTemplateEdit(WechatMessageTemplate_Info m) : this()
        {
            // Stored IsEnabled value meaning enabled; any other value selects the 禁用 radio button.
            const int isEnabled = 1;
            // Hides save-and-continue for every form opened through this constructor, even with a
            // null model, overriding the true set in InitializeComponent. The continue branch in
            // btnOK_Click can therefore only run for forms made with the parameterless
            // constructor.
            CheckSaveAndContinueVisible = false;
            editModel = m;

            //区分新增还是修改操作
            if (editModel != null)
            {
                // A null TemplateType selects the option whose key is 0.
                cbTemplateType.SelectedValue = editModel.TemplateType ?? 0;

                //模版ID
                txtTemplateID.Text = editModel.TemplateID; 
                //整体字体颜色
                if (!string.IsNullOrEmpty(editModel.FontColor) && editModel.FontColor.StartsWith("#"))
                {
                    // Reads the hex pairs at positions 1, 3 and 5 as red, green and blue; for
                    // example, "#FF8000" gives 255, 128, 0. Only the "#" prefix is checked: a
                    // string shorter than seven characters makes Substring throw, and non-hex
                    // digits make int.Parse throw, with no catch in this constructor. Without a
                    // "#", the picker keeps its designer colour. The six keyword pickers and the
                    // remark picker are loaded the same way.
                    cpFontColor.Value = System.Drawing.Color.FromArgb(int.Parse(editModel.FontColor.Substring(1, 2), System.Globalization.NumberStyles.AllowHexSpecifier),
                                                    int.Parse(editModel.FontColor.Substring(3, 2), System.Globalization.NumberStyles.AllowHexSpecifier),
                                                    int.Parse(editModel.FontColor.Substring(5, 2), System.Globalization.NumberStyles.AllowHexSpecifier));
                }
                //keyword1
                if (!string.IsNullOrEmpty(editModel.FontColor1) && editModel.FontColor1.StartsWith("#"))
                {
                    cpFontColor1.Value = System.Drawing.Color.FromArgb(int.Parse(editModel.FontColor1.Substring(1, 2), System.Globalization.NumberStyles.AllowHexSpecifier),
                                                    int.Parse(editModel.FontColor1.Substring(3, 2), System.Globalization.NumberStyles.AllowHexSpecifier),
                                                    int.Parse(editModel.FontColor1.Substring(5, 2), System.Globalization.NumberStyles.AllowHexSpecifier));
                }
                //keyword2
                if (!string.IsNullOrEmpty(editModel.FontColor2) && editModel.FontColor2.StartsWith("#"))
                {
                    cpFontColor2.Value = System.Drawing.Color.FromArgb(int.Parse(editModel.FontColor2.Substring(1, 2), System.Globalization.NumberStyles.AllowHexSpecifier),
                                                    int.Parse(editModel.FontColor2.Substring(3, 2), System.Globalization.NumberStyles.AllowHexSpecifier),
                                                    int.Parse(editModel.FontColor2.Substring(5, 2), System.Globalization.NumberStyles.AllowHexSpecifier));
                }
                //keyword3
                if (!string.IsNullOrEmpty(editModel.FontColor3) && editModel.FontColor3.StartsWith("#"))
                {
                    cpFontColor3.Value = System.Drawing.Color.FromArgb(int.Parse(editModel.FontColor3.Substring(1, 2), System.Globalization.NumberStyles.AllowHexSpecifier),
                                                    int.Parse(editModel.FontColor3.Substring(3, 2), System.Globalization.NumberStyles.AllowHexSpecifier),
                                                    int.Parse(editModel.FontColor3.Substring(5, 2), System.Globalization.NumberStyles.AllowHexSpecifier));
                }
                //keyword4
                if (!string.IsNullOrEmpty(editModel.FontColor4) && editModel.FontColor4.StartsWith("#"))
                {
                    cpFontColor4.Value = System.Drawing.Color.FromArgb(int.Parse(editModel.FontColor4.Substring(1, 2), System.Globalization.NumberStyles.AllowHexSpecifier),
                                                    int.Parse(editModel.FontColor4.Substring(3, 2), System.Globalization.NumberStyles.AllowHexSpecifier),
                                                    int.Parse(editModel.FontColor4.Substring(5, 2), System.Globalization.NumberStyles.AllowHexSpecifier));
                }
                //keyword5
                if (!string.IsNullOrEmpty(editModel.FontColor5) && editModel.FontColor5.StartsWith("#"))
                {
                    cpFontColor5.Value = System.Drawing.Color.FromArgb(int.Parse(editModel.FontColor5.Substring(1, 2), System.Globalization.NumberStyles.AllowHexSpecifier),
                                                    int.Parse(editModel.FontColor5.Substring(3, 2), System.Globalization.NumberStyles.AllowHexSpecifier),
                                                    int.Parse(editModel.FontColor5.Substring(5, 2), System.Globalization.NumberStyles.AllowHexSpecifier));
                }
                //keyword6
                if (!string.IsNullOrEmpty(editModel.FontColor6) && editModel.FontColor6.StartsWith("#"))
                {
                    cpFontColor6.Value = System.Drawing.Color.FromArgb(int.Parse(editModel.FontColor6.Substring(1, 2), System.Globalization.NumberStyles.AllowHexSpecifier),
                                                    int.Parse(editModel.FontColor6.Substring(3, 2), System.Globalization.NumberStyles.AllowHexSpecifier),
                                                    int.Parse(editModel.FontColor6.Substring(5, 2), System.Globalization.NumberStyles.AllowHexSpecifier));
                }
                //remark
                if (!string.IsNullOrEmpty(editModel.Remarks) && editModel.Remarks.StartsWith("#"))
                {
                    // Remarks is read as a colour string here, the same field btnOK_Click fills
                    // from cpRemark.
                    cpRemark.Value = System.Drawing.Color.FromArgb(int.Parse(editModel.Remarks.Substring(1, 2), System.Globalization.NumberStyles.AllowHexSpecifier),
                                                    int.Parse(editModel.Remarks.Substring(3, 2), System.Globalization.NumberStyles.AllowHexSpecifier),
                                                    int.Parse(editModel.Remarks.Substring(5, 2), System.Globalization.NumberStyles.AllowHexSpecifier));
                }

                //详情地址
                txtDetailsUrl.Text = editModel.DetailsUrl;

                //是否启用
                rbIsEnabled1.Checked = editModel.IsEnabled == isEnabled;
                // Sets the other radio explicitly so exactly one of the pair is checked, whatever
                // value was loaded.
                rbIsEnabled0.Checked = (!rbIsEnabled1.Checked);

            }
        }
        #endregion

        #region 成员变量
        /// <summary>
        /// Null means insert mode; otherwise this is the record being edited, whose ID is copied
        /// into the saved model and whose fields are logged as the before values.
        /// </summary>
        private WechatMessageTemplate_Info editModel = null;
        /// <summary>
        /// Type options bound to cbTemplateType; the key is the stored TemplateType and the value
        /// is the display text, which is also used for the before value in the update log.
        /// </summary>
        private List<KeyValuePair<int, string>> TemplateTypeList = new List<KeyValuePair<int, string>>();
        #endregion

        #region 窗体事件
        #region 按钮事件
        /// <summary>
        /// 保存数据。
        /// </summary>
        protected override void btnOK_Click(object sender, EventArgs e)
        {
            const int isEnabled = 1;
            try
            {
                // Both required checks run first, so an empty type or template ID returns without
                // building a model or calling the service.
                if (!this.CheckEmpty(cbTemplateType, lbTemplateType.Text + "不能为空")) { return; }
                if (!this.CheckEmpty(txtTemplateID, lbTemplateID.Text + "不能为空")) { return; }
                bool isSucceed = false;
                // A new model is built each time rather than changing editModel, so editModel
                // keeps the stored values for the before part of the log.
                WechatMessageTemplate_Info m = new WechatMessageTemplate_Info();
                if (editModel == null)//新增
                {
                    // Only an insert sets creator and creation time; on update, these stay at the
                    // model's defaults and only the ID is taken from editModel.
                    m.CreateBy = CurrentUser.UserModel.UserID;
                    m.CreateDate = DateTime.Now;
                }
                else//修改
                {
                    m.ID = editModel.ID;
                }
                // ToIntEx converts the combo's selected key to the int TemplateType.
                m.TemplateType = cbTemplateType.SelectedValue.ToIntEx();
                m.TemplateID = txtTemplateID.Text;
                // ColorTranslator.ToHtml gives "#RRGGBB" for a colour built from RGB values, the
                // form the constructor parses back. A named or system colour is written as its
                // name, which has no "#" and so is skipped on the next load.
                m.FontColor = ColorTranslator.ToHtml(cpFontColor.Value);
                m.FontColor1 = ColorTranslator.ToHtml(cpFontColor1.Value);
                m.FontColor2 = ColorTranslator.ToHtml(cpFontColor2.Value);
                m.FontColor3 = ColorTranslator.ToHtml(cpFontColor3.Value);
                m.FontColor4 = ColorTranslator.ToHtml(cpFontColor4.Value);
                m.FontColor5 = ColorTranslator.ToHtml(cpFontColor5.Value);
                m.FontColor6 = ColorTranslator.ToHtml(cpFontColor6.Value);
                m.Remarks = ColorTranslator.ToHtml(cpRemark.Value);
                m.DetailsUrl = txtDetailsUrl.Text;
                m.IsEnabled = rbIsEnabled1.Checked ? isEnabled : 0;
                m.ModifyBy = CurrentUser.UserModel.UserID;
                m.ModifyDate = DateTime.Now;
                // Log text pairs each label caption with the new value, e.g. "模版类型:…,模版ID:…". It
                // is built before validation but only written after a service call.
                StringBuilder sbLog = new StringBuilder();
                sbLog.AppendFormat("{0}:{1}", lbTemplateType.Text, cbTemplateType.Text);
                sbLog.AppendFormat(",{0}:{1}", lbTemplateID.Text, txtTemplateID.Text);
                sbLog.AppendFormat(",{0}:{1}", lbFontColor.Text, m.FontColor);
                sbLog.AppendFormat(",{0}:{1}", lbKeyword1.Text, m.FontColor1);
                sbLog.AppendFormat(",{0}:{1}", lbKeyword2.Text, m.FontColor2);
                sbLog.AppendFormat(",{0}:{1}", lbKeyword3.Text, m.FontColor3);
                sbLog.AppendFormat(",{0}:{1}", lbKeyword4.Text, m.FontColor4);
                sbLog.AppendFormat(",{0}:{1}", lbKeyword5.Text, m.FontColor5);
                sbLog.AppendFormat(",{0}:{1}", lbKeyword6.Text, m.FontColor6);
                sbLog.AppendFormat(",{0}:{1}", lbKeyword1.Text, m.FontColor1);
                sbLog.AppendFormat(",{0}:{1}", lbRemark.Text, m.Remarks);
                sbLog.AppendFormat(",{0}:{1}", lbDetailsUrl.Text, m.DetailsUrl);
                sbLog.AppendFormat(",状态:{0}", m.IsEnabled == isEnabled ? "启用" : "禁用");

                // Runs after the model is complete because the duplicate check compares the new
                // TemplateType and TemplateID against the stored rows.
                if (!MyValidated(m)) { return; }

                if (editModel == null)
                {
                    // The log is written whether Insert returns true or false, with the outcome in
                    // the message.
                    isSucceed = Create<IWechatMessageTemplateWcfService>().Insert(m);
                    WriteLog(LogType.Insert.ToString(), string.Format("新增微信消息模板：{0}。操作状态：{1}"
                        , sbLog.ToString(), isSucceed ? "成功" : "失败"), LogLevel.High, "");
                }
                else
                {
                    isSucceed = Create<IWechatMessageTemplateWcfService>().Update(m);
                    // The before values, read from editModel, are appended after the new ones in
                    // the same log entry.
                    sbLog.AppendFormat("修改前 -> ", string.Empty);
                    sbLog.AppendFormat("{0}:{1}", lbTemplateType.Text,
                        TemplateTypeList.Find(c => c.Key == editModel.TemplateType).Value);
                    sbLog.AppendFormat(",{0}:{1}", lbTemplateID.Text, editModel.TemplateID);
                    sbLog.AppendFormat(",{0}:{1}", lbFontColor.Text, editModel.FontColor);
                    sbLog.AppendFormat(",{0}:{1}", lbKeyword1.Text, editModel.FontColor1);
                    sbLog.AppendFormat(",{0}:{1}", lbKeyword2.Text, editModel.FontColor2);
                    sbLog.AppendFormat(",{0}:{1}", lbKeyword3.Text, editModel.FontColor3);
                    sbLog.AppendFormat(",{0}:{1}", lbKeyword4.Text, editModel.FontColor4);
                    sbLog.AppendFormat(",{0}:{1}", lbKeyword5.Text, editModel.FontColor5);
                    sbLog.AppendFormat(",{0}:{1}", lbKeyword6.Text, editModel.FontColor6);
                    sbLog.AppendFormat(",{0}:{1}", lbKeyword1.Text, editModel.FontColor1);
                    sbLog.AppendFormat(",{0}:{1}", lbRemark.Text, editModel.Remarks);
                    sbLog.AppendFormat(",{0}:{1}", lbDetailsUrl.Text, editModel.DetailsUrl);
                    sbLog.AppendFormat(",状态:{0}", editModel.IsEnabled == isEnabled ? "启用" : "禁用");
                    WriteLog(LogType.Update.ToString(), string.Format("修改微信消息模板：{0}。操作状态：{1}"
                        , sbLog.ToString(), isSucceed ? "成功" : "失败"), LogLevel.High, "");
                }

                if (isSucceed)
                {
                    ShowSuccessTip(this, "操作成功！");
                    OnRefreshGrid(sender, e);

                    //继续保存
                    if (CheckSaveAndContinueVisible && this.SaveAndContinue)
                    {
                        m = null;
                        // Continue mode clears only the ID, URL and status. The type and colours
                        // stay as chosen, and editModel is unchanged, so the next save inserts
                        // again.
                        txtTemplateID.Text = "";
                        txtDetailsUrl.Text = "";

                        rbIsEnabled1.Checked = true;
                        rbIsEnabled0.Checked = false;
                    }
                    else
                    {
                        // Closes after a single save whenever continue mode is off or hidden,
                        // which includes every form opened through the model constructor.
                        this.Close();
                    }
                }
                else
                {
                    // A false return from Insert or Update leaves the form open with the entered
                    // values intact.
                    ShowErrorTip(this, "操作失败！");
                }
            }
            catch (Exception ex)
            {
                (this as IMyException).ShowException(this, ex);
            }
        }
        #endregion

        #region 私有方法
        /// <summary>
        /// Returns false and shows a warning when the model is null, has no TemplateID, or clashes
        /// with a stored template. It loads the rows returned by GetDataTable("", ""), converts
        /// them with ModelConverter, and skips the row whose ID equals the model's ID so an edited
        /// record is not compared with itself. A clash needs both TemplateID (case-sensitive string
        /// equality) and TemplateType to match; for example, the same ID under a different type is
        /// accepted.
        /// </summary>
        private Boolean MyValidated(WechatMessageTemplate_Info value)
        {
            if (value == null) { return false; }
            if (string.IsNullOrEmpty(value.TemplateID)) { ShowWarningTip(this, "请输入" + this.lbTemplateID.Text); this.lbTemplateID.Focus(); return false; }
            DataTable dtTemp = Create<IWechatMessageTemplateWcfService>().GetDataTable("", "");
            IList<WechatMessageTemplate_Info> list = ModelConverter.ToList<WechatMessageTemplate_Info>(dtTemp);
            // A null list skips the duplicate check, and the model passes.
            if (list != null)
            {
                foreach (WechatMessageTemplate_Info m in list)
                {
                    if (value.ID == m.ID) { continue; }
                    if (m.TemplateID == value.TemplateID && m.TemplateType == value.TemplateType)
                    {
                        ShowWarningTip(this, lbTemplateID.Text + "已经存在");
                        // Selects the text so the user can retype the ID at once.
                        this.txtTemplateID.SelectAll(); this.txtTemplateID.Focus();
                        return false;
                    }
                }
            }
            return true;
        }
        #endregion

        /// <summary>
        /// Disposes the designer container only when called from Dispose rather than a finalizer,
        /// then lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(Boolean disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// Designer container; it stays null unless components needing disposal are added to it,
        /// which Dispose checks for.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Creates the controls and adds them to the inherited pnlMain. Every colour picker starts
        /// at the same RGB value, the 启用 radio starts checked, and CheckSaveAndContinueVisible
        /// starts true until the model constructor turns it off.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbTemplateID = new System.Windows.Forms.Label();
            this.txtTemplateID = new Sunny.UI.UITextBox();
            this.cpFontColor = new Sunny.UI.UIColorPicker();
            this.cbTemplateType = new Sunny.UI.UIComboBox();
            this.lbTemplateType = new System.Windows.Forms.Label();
            this.cpFontColor1 = new Sunny.UI.UIColorPicker();
            this.cpFontColor2 = new Sunny.UI.UIColorPicker();
            this.cpFontColor3 = new Sunny.UI.UIColorPicker();
            this.cpFontColor4 = new Sunny.UI.UIColorPicker();
            this.cpFontColor5 = new Sunny.UI.UIColorPicker();
            this.cpFontColor6 = new Sunny.UI.UIColorPicker();
            this.lbFontColor = new System.Windows.Forms.Label();
            this.lbKeyword1 = new System.Windows.Forms.Label();
            this.lbKeyword2 = new System.Windows.Forms.Label();
            this.lbKeyword4 = new System.Windows.Forms.Label();
            this.lbKeyword6 = new System.Windows.Forms.Label();
            this.lbKeyword3 = new System.Windows.Forms.Label();
            this.lbKeyword5 = new System.Windows.Forms.Label();
            this.lbDetailsUrl = new System.Windows.Forms.Label();
            this.txtDetailsUrl = new Sunny.UI.UITextBox();
            this.lbRemark = new System.Windows.Forms.Label();
            this.cpRemark = new Sunny.UI.UIColorPicker();
            this.rbIsEnabled0 = new Sunny.UI.UIRadioButton();
            this.rbIsEnabled1 = new Sunny.UI.UIRadioButton();
            this.uiLabel3 = new Sunny.UI.UILabel();
            this.pnlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.rbIsEnabled0);
            this.pnlMain.Controls.Add(this.rbIsEnabled1);
            this.pnlMain.Controls.Add(this.uiLabel3);
            this.pnlMain.Controls.Add(this.lbRemark);
            this.pnlMain.Controls.Add(this.cpRemark);
            this.pnlMain.Controls.Add(this.lbDetailsUrl);
            this.pnlMain.Controls.Add(this.txtDetailsUrl);
            this.pnlMain.Controls.Add(this.lbKeyword5);
            this.pnlMain.Controls.Add(this.lbKeyword3);
            this.pnlMain.Controls.Add(this.lbKeyword6);
            this.pnlMain.Controls.Add(this.lbKeyword4);
            this.pnlMain.Controls.Add(this.lbKeyword2);
            this.pnlMain.Controls.Add(this.lbKeyword1);
            this.pnlMain.Controls.Add(this.lbFontColor);
            this.pnlMain.Controls.Add(this.cpFontColor6);
            this.pnlMain.Controls.Add(this.cpFontColor5);
            this.pnlMain.Controls.Add(this.cpFontColor4);
            this.pnlMain.Controls.Add(this.cpFontColor3);
            this.pnlMain.Controls.Add(this.cpFontColor2);
            this.pnlMain.Controls.Add(this.cpFontColor1);
            this.pnlMain.Controls.Add(this.cbTemplateType);
            this.pnlMain.Controls.Add(this.lbTemplateType);
            this.pnlMain.Controls.Add(this.cpFontColor);
            this.pnlMain.Controls.Add(this.lbTemplateID);
            this.pnlMain.Controls.Add(this.txtTemplateID);
            // 
            // lbTemplateID
            // 
            this.lbTemplateID.AutoSize = true;
            this.lbTemplateID.Location = new System.Drawing.Point(58, 53);
            this.lbTemplateID.Name = "lbTemplateID";
            this.lbTemplateID.Size = new System.Drawing.Size(59, 21);
            this.lbTemplateID.TabIndex = 0;
            this.lbTemplateID.Text = "模版ID";
            // 
            // txtTemplateID
            // 
            this.txtTemplateID.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtTemplateID.FillColor = System.Drawing.Color.White;
            this.txtTemplateID.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtTemplateID.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtTemplateID.Location = new System.Drawing.Point(171, 51);
            this.txtTemplateID.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtTemplateID.Maximum = 2147483647D;
            this.txtTemplateID.Minimum = -2147483648D;
            this.txtTemplateID.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtTemplateID.Name = "txtTemplateID";
            this.txtTemplateID.Padding = new System.Windows.Forms.Padding(5);
            this.txtTemplateID.Size = new System.Drawing.Size(553, 26);
            this.txtTemplateID.Style = Sunny.UI.UIStyle.Custom;
            this.txtTemplateID.TabIndex = 1;
            this.txtTemplateID.Watermark = "请输入";
            // 
            // cpFontColor
            // 
            this.cpFontColor.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cpFontColor.FillColor = System.Drawing.Color.White;
            this.cpFontColor.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cpFontColor.Location = new System.Drawing.Point(171, 87);
            this.cpFontColor.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cpFontColor.MinimumSize = new System.Drawing.Size(63, 0);
            this.cpFontColor.Name = "cpFontColor";
            this.cpFontColor.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cpFontColor.Size = new System.Drawing.Size(150, 26);
            this.cpFontColor.Style = Sunny.UI.UIStyle.Custom;
            this.cpFontColor.TabIndex = 2;
            this.cpFontColor.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.cpFontColor.Value = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(49)))), ((int)(((byte)(119)))));
            // 
            // cbTemplateType
            // 
            this.cbTemplateType.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbTemplateType.FillColor = System.Drawing.Color.White;
            this.cbTemplateType.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbTemplateType.Location = new System.Drawing.Point(171, 16);
            this.cbTemplateType.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbTemplateType.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbTemplateType.Name = "cbTemplateType";
            this.cbTemplateType.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbTemplateType.Size = new System.Drawing.Size(266, 26);
            this.cbTemplateType.Style = Sunny.UI.UIStyle.Custom;
            this.cbTemplateType.TabIndex = 51;
            this.cbTemplateType.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbTemplateType
            // 
            this.lbTemplateType.AutoSize = true;
            this.lbTemplateType.Location = new System.Drawing.Point(58, 18);
            this.lbTemplateType.Name = "lbTemplateType";
            this.lbTemplateType.Size = new System.Drawing.Size(74, 21);
            this.lbTemplateType.TabIndex = 50;
            this.lbTemplateType.Text = "模版类型";
            // 
            // cpFontColor1
            // 
            this.cpFontColor1.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cpFontColor1.FillColor = System.Drawing.Color.White;
            this.cpFontColor1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cpFontColor1.Location = new System.Drawing.Point(574, 87);
            this.cpFontColor1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cpFontColor1.MinimumSize = new System.Drawing.Size(63, 0);
            this.cpFontColor1.Name = "cpFontColor1";
            this.cpFontColor1.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cpFontColor1.Size = new System.Drawing.Size(150, 26);
            this.cpFontColor1.Style = Sunny.UI.UIStyle.Custom;
            this.cpFontColor1.TabIndex = 52;
            this.cpFontColor1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.cpFontColor1.Value = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(49)))), ((int)(((byte)(119)))));
            // 
            // cpFontColor2
            // 
            this.cpFontColor2.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cpFontColor2.FillColor = System.Drawing.Color.White;
            this.cpFontColor2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cpFontColor2.Location = new System.Drawing.Point(171, 123);
            this.cpFontColor2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cpFontColor2.MinimumSize = new System.Drawing.Size(63, 0);
            this.cpFontColor2.Name = "cpFontColor2";
            this.cpFontColor2.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cpFontColor2.Size = new System.Drawing.Size(150, 26);
            this.cpFontColor2.Style = Sunny.UI.UIStyle.Custom;
            this.cpFontColor2.TabIndex = 53;
            this.cpFontColor2.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.cpFontColor2.Value = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(49)))), ((int)(((byte)(119)))));
            // 
            // cpFontColor3
            // 
            this.cpFontColor3.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cpFontColor3.FillColor = System.Drawing.Color.White;
            this.cpFontColor3.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cpFontColor3.Location = new System.Drawing.Point(574, 123);
            this.cpFontColor3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cpFontColor3.MinimumSize = new System.Drawing.Size(63, 0);
            this.cpFontColor3.Name = "cpFontColor3";
            this.cpFontColor3.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cpFontColor3.Size = new System.Drawing.Size(150, 26);
            this.cpFontColor3.Style = Sunny.UI.UIStyle.Custom;
            this.cpFontColor3.TabIndex = 54;
            this.cpFontColor3.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.cpFontColor3.Value = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(49)))), ((int)(((byte)(119)))));
            // 
            // cpFontColor4
            // 
            this.cpFontColor4.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cpFontColor4.FillColor = System.Drawing.Color.White;
            this.cpFontColor4.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cpFontColor4.Location = new System.Drawing.Point(171, 159);
            this.cpFontColor4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cpFontColor4.MinimumSize = new System.Drawing.Size(63, 0);
            this.cpFontColor4.Name = "cpFontColor4";
            this.cpFontColor4.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cpFontColor4.Size = new System.Drawing.Size(150, 26);
            this.cpFontColor4.Style = Sunny.UI.UIStyle.Custom;
            this.cpFontColor4.TabIndex = 55;
            this.cpFontColor4.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.cpFontColor4.Value = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(49)))), ((int)(((byte)(119)))));
            // 
            // cpFontColor5
            // 
            this.cpFontColor5.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cpFontColor5.FillColor = System.Drawing.Color.White;
            this.cpFontColor5.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cpFontColor5.Location = new System.Drawing.Point(574, 159);
            this.cpFontColor5.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cpFontColor5.MinimumSize = new System.Drawing.Size(63, 0);
            this.cpFontColor5.Name = "cpFontColor5";
            this.cpFontColor5.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cpFontColor5.Size = new System.Drawing.Size(150, 26);
            this.cpFontColor5.Style = Sunny.UI.UIStyle.Custom;
            this.cpFontColor5.TabIndex = 56;
            this.cpFontColor5.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.cpFontColor5.Value = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(49)))), ((int)(((byte)(119)))));
            // 
            // cpFontColor6
            // 
            this.cpFontColor6.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cpFontColor6.FillColor = System.Drawing.Color.White;
            this.cpFontColor6.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cpFontColor6.Location = new System.Drawing.Point(171, 195);
            this.cpFontColor6.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cpFontColor6.MinimumSize = new System.Drawing.Size(63, 0);
            this.cpFontColor6.Name = "cpFontColor6";
            this.cpFontColor6.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cpFontColor6.Size = new System.Drawing.Size(150, 26);
            this.cpFontColor6.Style = Sunny.UI.UIStyle.Custom;
            this.cpFontColor6.TabIndex = 57;
            this.cpFontColor6.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.cpFontColor6.Value = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(49)))), ((int)(((byte)(119)))));
            // 
            // lbFontColor
            // 
            this.lbFontColor.AutoSize = true;
            this.lbFontColor.Location = new System.Drawing.Point(58, 89);
            this.lbFontColor.Name = "lbFontColor";
            this.lbFontColor.Size = new System.Drawing.Size(39, 21);
            this.lbFontColor.TabIndex = 58;
            this.lbFontColor.Text = "first";
            // 
            // lbKeyword1
            // 
            this.lbKeyword1.AutoSize = true;
            this.lbKeyword1.Location = new System.Drawing.Point(461, 89);
            this.lbKeyword1.Name = "lbKeyword1";
            this.lbKeyword1.Size = new System.Drawing.Size(84, 21);
            this.lbKeyword1.TabIndex = 59;
            this.lbKeyword1.Text = "keyword1";
            // 
            // lbKeyword2
            // 
            this.lbKeyword2.AutoSize = true;
            this.lbKeyword2.Location = new System.Drawing.Point(58, 125);
            this.lbKeyword2.Name = "lbKeyword2";
            this.lbKeyword2.Size = new System.Drawing.Size(84, 21);
            this.lbKeyword2.TabIndex = 60;
            this.lbKeyword2.Text = "keyword2";
            // 
            // lbKeyword4
            // 
            this.lbKeyword4.AutoSize = true;
            this.lbKeyword4.Location = new System.Drawing.Point(58, 161);
            this.lbKeyword4.Name = "lbKeyword4";
            this.lbKeyword4.Size = new System.Drawing.Size(84, 21);
            this.lbKeyword4.TabIndex = 61;
            this.lbKeyword4.Text = "keyword4";
            // 
            // lbKeyword6
            // 
            this.lbKeyword6.AutoSize = true;
            this.lbKeyword6.Location = new System.Drawing.Point(58, 197);
            this.lbKeyword6.Name = "lbKeyword6";
            this.lbKeyword6.Size = new System.Drawing.Size(84, 21);
            this.lbKeyword6.TabIndex = 62;
            this.lbKeyword6.Text = "keyword6";
            // 
            // lbKeyword3
            // 
            this.lbKeyword3.AutoSize = true;
            this.lbKeyword3.Location = new System.Drawing.Point(461, 125);
            this.lbKeyword3.Name = "lbKeyword3";
            this.lbKeyword3.Size = new System.Drawing.Size(84, 21);
            this.lbKeyword3.TabIndex = 63;
            this.lbKeyword3.Text = "keyword3";
            // 
            // lbKeyword5
            // 
            this.lbKeyword5.AutoSize = true;
            this.lbKeyword5.Location = new System.Drawing.Point(461, 161);
            this.lbKeyword5.Name = "lbKeyword5";
            this.lbKeyword5.Size = new System.Drawing.Size(84, 21);
            this.lbKeyword5.TabIndex = 64;
            this.lbKeyword5.Text = "keyword5";
            // 
            // lbDetailsUrl
            // 
            this.lbDetailsUrl.AutoSize = true;
            this.lbDetailsUrl.Location = new System.Drawing.Point(58, 233);
            this.lbDetailsUrl.Name = "lbDetailsUrl";
            this.lbDetailsUrl.Size = new System.Drawing.Size(106, 21);
            this.lbDetailsUrl.TabIndex = 65;
            this.lbDetailsUrl.Text = "详情跳转地址";
            // 
            // txtDetailsUrl
            // 
            this.txtDetailsUrl.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtDetailsUrl.FillColor = System.Drawing.Color.White;
            this.txtDetailsUrl.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtDetailsUrl.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtDetailsUrl.Location = new System.Drawing.Point(171, 231);
            this.txtDetailsUrl.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtDetailsUrl.Maximum = 2147483647D;
            this.txtDetailsUrl.Minimum = -2147483648D;
            this.txtDetailsUrl.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtDetailsUrl.Name = "txtDetailsUrl";
            this.txtDetailsUrl.Padding = new System.Windows.Forms.Padding(5);
            this.txtDetailsUrl.Size = new System.Drawing.Size(553, 26);
            this.txtDetailsUrl.Style = Sunny.UI.UIStyle.Custom;
            this.txtDetailsUrl.TabIndex = 66;
            this.txtDetailsUrl.Watermark = "请输入";
            // 
            // lbRemark
            // 
            this.lbRemark.AutoSize = true;
            this.lbRemark.Location = new System.Drawing.Point(461, 197);
            this.lbRemark.Name = "lbRemark";
            this.lbRemark.Size = new System.Drawing.Size(64, 21);
            this.lbRemark.TabIndex = 68;
            this.lbRemark.Text = "remark";
            // 
            // cpRemark
            // 
            this.cpRemark.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cpRemark.FillColor = System.Drawing.Color.White;
            this.cpRemark.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cpRemark.Location = new System.Drawing.Point(574, 195);
            this.cpRemark.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cpRemark.MinimumSize = new System.Drawing.Size(63, 0);
            this.cpRemark.Name = "cpRemark";
            this.cpRemark.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cpRemark.Size = new System.Drawing.Size(150, 26);
            this.cpRemark.Style = Sunny.UI.UIStyle.Custom;
            this.cpRemark.TabIndex = 67;
            this.cpRemark.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.cpRemark.Value = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(49)))), ((int)(((byte)(119)))));
            // 
            // rbIsEnabled0
            // 
            this.rbIsEnabled0.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rbIsEnabled0.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.rbIsEnabled0.GroupIndex = 1;
            this.rbIsEnabled0.Location = new System.Drawing.Point(254, 270);
            this.rbIsEnabled0.MinimumSize = new System.Drawing.Size(1, 1);
            this.rbIsEnabled0.Name = "rbIsEnabled0";
            this.rbIsEnabled0.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.rbIsEnabled0.Size = new System.Drawing.Size(78, 23);
            this.rbIsEnabled0.Style = Sunny.UI.UIStyle.Custom;
            this.rbIsEnabled0.TabIndex = 71;
            this.rbIsEnabled0.Text = "禁用";
            // 
            // rbIsEnabled1
            // 
            this.rbIsEnabled1.Checked = true;
            this.rbIsEnabled1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rbIsEnabled1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.rbIsEnabled1.GroupIndex = 1;
            this.rbIsEnabled1.Location = new System.Drawing.Point(171, 270);
            this.rbIsEnabled1.MinimumSize = new System.Drawing.Size(1, 1);
            this.rbIsEnabled1.Name = "rbIsEnabled1";
            this.rbIsEnabled1.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.rbIsEnabled1.Size = new System.Drawing.Size(79, 23);
            this.rbIsEnabled1.Style = Sunny.UI.UIStyle.Custom;
            this.rbIsEnabled1.TabIndex = 70;
            this.rbIsEnabled1.Text = "启用";
            // 
            // uiLabel3
            // 
            this.uiLabel3.AutoSize = true;
            this.uiLabel3.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel3.Location = new System.Drawing.Point(58, 270);
            this.uiLabel3.Name = "uiLabel3";
            this.uiLabel3.Size = new System.Drawing.Size(42, 21);
            this.uiLabel3.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel3.TabIndex = 69;
            this.uiLabel3.Text = "状态";
            this.uiLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FrmWechatMessageTemplateEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ButtonOKVisible = true;
            this.CheckSaveAndContinueVisible = true;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FrmWechatMessageTemplateEdit";
            this.Text = "FrmWechatMessageTemplateEdit";
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Returns true when the pair's key equals editModel.TemplateType, the same test as the
        /// lambda passed to Find in btnOK_Click; editModel must be non-null when it runs.
        /// </summary>
        private Boolean kv(KeyValuePair<int, string> c)
        {
            return c.Key == editModel.TemplateType;
        }
        #endregion
    }
}
