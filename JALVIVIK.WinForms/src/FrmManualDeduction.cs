/*
 * Provides a manual deduction screen that charges a chosen amount against a member's cash, subsidy
 * and gift wallets and their remaining use count. A member is looked up by number, name, typed
 * card number or a card read from the reader; when several match, a selection dialog picks one,
 * and the result is held in MemberModel and shown by SetDisplay. btnSave_Click checks each
 * deduction against local copies of the balances, builds one consumption record and sends the
 * member and the record together to the member service. Only after that call succeeds are the new
 * balances written back to MemberModel and a receipt built. The receipt data stays in
 * ReceiptsDataCache, so F9 can print it again later.
 */
using EVRIREX.DriveLib;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Sunny.UI;
using JALVIVIK.WinUtils;
using JALVIVIK.Models;
using JALVIVIK.Common;
using JALVIVIK.IWcfService;
using System.Drawing;

namespace JALVIVIK.WinForms
{
    /// <summary>
    ///手动扣费
    /// </summary>
    public partial class FrmManualDeduction : PageBase
    {
        #region 变量
        /// <summary>
        /// 人员信息
        /// </summary>
        private Member_Info MemberModel = null;

        /// <summary>
        /// Holds the record built by the current save. It is set in btnSave_Click and cleared again
        /// in that method's finally block.
        /// </summary>
        private Record_Info RecordModel = null;

        /// <summary>
        /// Copied from the base SysParameters when the form is first shown.
        /// </summary>
        private SysParameters sysParameters = null;

        #endregion

        #region 构造函数

        /// <summary>
        /// Sets up the key handlers. Enter in any of the three lookup boxes runs a member search.
        /// </summary>
        public FrmManualDeduction()
        {
            InitializeComponent();
            // KeyPreview lets the form see F8 and F9 before the focused control does, so both keys
            // work from any field.
            this.KeyPreview = true;
            this.KeyDown += FrmManualDeduction_KeyDown;
            this.Shown += FrmManualDeduction_Shown;
            this.txtMemberNo.KeyDown += Txt_KeyDown;
            this.txtMemberCardNo.KeyDown += Txt_KeyDown;
            this.txtMemberName.KeyDown += Txt_KeyDown;
        }

        #endregion

        #region 事件
        /// <summary>
        /// Fills the terminal list once the form is visible, then puts the cursor in the member
        /// number box.
        /// </summary>
        private void FrmManualDeduction_Shown(object sender, EventArgs e)
        {
            // queryWhere is a builder inherited from the base page. Clearing it first keeps
            // filters left from earlier use out of this query.
            queryWhere.Clear();
            queryWhere.Append("t.IsEnabled=1 ");
            // The builder returned by GetPermissionsList replaces the current one, so the order-by
            // must be added after this call.
            queryWhere = GetPermissionsList(queryWhere, "");
            // Casting to int gives numeric order, so terminal "10" comes after "9" rather than
            // after "1".
            queryWhere.Append(" order by cast(t.TerminalNo as int) asc");

            BindingDataToComboBox(cbDevice, Create<ITerminalWcfService>().GetDataTable(queryWhere.ToString(), ""), "TerminalCode", "TerminalNo");


            sysParameters = base.SysParameters;

            this.txtMemberNo.Focus();
        }

        private void FrmManualDeduction_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F9)
            {
                // Checks whether a receipt has been cached since the form opened. PrintReceipts
                // fills both parts of the cache.
                if (ReceiptsDataCache.DataTableDataSource == null
                    || ReceiptsDataCache.DictionaryDataSource == null)
                    base.ShowWarningTip(this, "无数据");

                // Reprinting also depends on the print checkbox, so F9 does nothing while it is
                // unchecked.
                if (this.checkPrintReceipts.Checked)
                    base.PrintReport("Receipts.frx", "0", ReceiptsDataCache.DataTableDataSource, ReceiptsDataCache.DictionaryDataSource);
            }
            else if (e.KeyCode == Keys.F8)
            {
                //设计页面
                base.DesignReport("Receipts.frx");
            }
        }

        /// <summary>
        /// Chooses the lookup column from the box that raised Enter. The card number is searched
        /// only when it is not empty. Member number and name are searched even when empty; an empty
        /// name becomes like '%%', which matches every name and usually opens the selection list.
        /// </summary>
        private void Txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                var txt = sender as UITextBox;
                if (txt.Name == this.txtMemberCardNo.Name && !string.IsNullOrEmpty(this.txtMemberCardNo.Text))
                {
                    GetMemberInfo("MemberCardNo", this.txtMemberCardNo.Text);
                }
                else if (txt.Name == this.txtMemberNo.Name)
                {
                    GetMemberInfo("MemberNo", this.txtMemberNo.Text);
                }
                else if (txt.Name == this.txtMemberName.Name)
                {
                    GetMemberInfo("MemberName", this.txtMemberName.Text);
                }
            }
        }
        #endregion

        #region 方法
        /// <summary>
        /// 根据限制条件获取人员信息,并加载到界面
        /// </summary>
        /// <param name="field"></param>
        /// <param name="value"></param>
        private void GetMemberInfo(string field, string value)
        {
            // Clears the old member first, so a failed or cancelled lookup leaves no member for
            // btnSave_Click to charge.
            ClearDisplay();
            MemberModel = null;

            // Doubles single quotes so the typed value stays inside the quoted SQL literal built
            // below. For example, O'Neil becomes O''Neil.
            string safeValue = (value ?? "").Replace("'", "''");

            StringBuilder whereSql = new StringBuilder();
            // Only members whose MemberState is above 1 are returned.
            whereSql.Append("T.MemberState>1");

            // A name gives a substring match. Every other field must match exactly. The field name
            // is written into the SQL as it is, without quotes.
            if ("MemberName".Equals(field, StringComparison.OrdinalIgnoreCase))
                whereSql.AppendFormat(" and T.{0} like '%{1}%' ", field, safeValue);
            else
                whereSql.AppendFormat(" and T.{0}='{1}' ", field, safeValue);

            // Newest AccountTime comes first, which sets the row order in the selection list.
            whereSql.Append(" order by T.AccountTime desc");
            var models = ModelConverter.ToList<Member_Info>(Create<IMemberWcfService>().GetDataTable(whereSql.ToString(), ""));
            // Zero matches gives a warning, one match is shown at once, and more matches open a
            // modal list.
            if (models == null || models.Count == 0)
            {
                ShowWarningTip(this, "无此人员信息");
            }
            else if (models.Count == 1)
            {
                MemberModel = models.First();
                SetDisplay();
            }
            else
            {
                #region  列信息
                var FieldList = new List<FieldInfo>()
                {
                    new FieldInfo { Field = "OrgName", Title = "所属组织", Width = 150 },
                    new FieldInfo { Field = "MemberNo", Title = "人员编号", Width = 100 },
                    new FieldInfo { Field = "MemberName", Title = "人员姓名", Width = 100 },
                    new FieldInfo { Field = "Sex", Title = "性别", Width = 100 },
                    new FieldInfo { Field = "MemberCardNo", Title = "卡号", Width = 120 },
                    new FieldInfo { Field = "MemberCardSN", Title = "卡序列号", Width = 120 },
                    new FieldInfo { Field = "StatusName", Title = "用户状态", Width = 100 },
                    new FieldInfo { Field = "IDTypeName", Title = "证件类型", Width = 100 },
                    new FieldInfo { Field = "IDNO", Title = "证件号码", Width = 150 },
                    new FieldInfo { Field = "Phone", Title = "联系方式", Width = 100 }
                };
                #endregion

                List<object> listSource = new List<object>();
                listSource.AddRange(models);

                FrmSelect frm = new FrmSelect(FieldList, listSource, false);
                // The handler runs when a row is picked in the list. If the dialog closes without
                // a pick, MemberModel stays null.
                frm.Selected += (object s, EventArgs e) =>
                {
                    MemberModel = s as Member_Info;
                    SetDisplay();
                };
                frm.Text = "人员选择列表";
                frm.ShowDialog();
            }

        }

        /// <summary>
        /// 设置界面显示
        /// </summary>
        private void SetDisplay()
        {
            // Copies the member into the read-only display. Null wallet values are shown as 0.
            this.txtMemberNo.Text = MemberModel.MemberNo;
            this.txtMemberName.Text = MemberModel.MemberName;
            this.txtBalance.DoubleValue = MemberModel.Balance.ToDoubleEx(0);
            this.txtSubsidies.DoubleValue = MemberModel.Subsidies.ToDoubleEx(0);
            this.txtGiftBalance.DoubleValue = MemberModel.GiftBalance.ToDoubleEx(0);
            this.txtTimes.IntValue = MemberModel.Times ?? 0;

            this.txtMemberCardNo.Text = MemberModel.MemberCardNo;
            this.txtStatusName.Text = MemberModel?.StatusName ?? "";
            // A missing status colour falls back to black, so the check below still finds a
            // leading "#".
            this.txtStatusName.TagString = MemberModel?.StatusColor ?? "#000000";

            if (this.txtStatusName.TagString.StartsWith("#"))
            {
                // Reads the hex pairs after "#" as red, green and blue; "#FF0000" gives (255, 0,
                // 0). Only the first six digits after "#" are read.
                this.txtStatusName.ForeColor = Color.FromArgb(
                    int.Parse(this.txtStatusName.TagString.Substring(1, 2), System.Globalization.NumberStyles.AllowHexSpecifier),
                    int.Parse(this.txtStatusName.TagString.Substring(3, 2), System.Globalization.NumberStyles.AllowHexSpecifier),
                    int.Parse(this.txtStatusName.TagString.Substring(5, 2), System.Globalization.NumberStyles.AllowHexSpecifier)
                );
            }
        }

        /// <summary>
        /// 清空界面数据
        /// </summary>
        private void ClearDisplay()
        {
            this.txtMemberNo.Text = "";
            this.txtMemberName.Text = "";
            this.txtMemberCardNo.Text = "";
            this.txtBalance.DoubleValue = 0;
            this.txtSubsidies.DoubleValue = 0;
            this.txtGiftBalance.DoubleValue = 0;
            this.txtTimes.IntValue = 0;

            this.txtStatusName.Text = "";
            // Resets the status colour by copying the colour of another display box, which removes
            // any colour SetDisplay set.
            this.txtStatusName.ForeColor = this.txtGiftBalance.ForeColor;
        }

        /// <summary>
        /// 本地打印回执单
        /// </summary>
        private void PrintReceipts()
        {
            // Builds the receipt header values and a two-column table of label and value. Both are
            // stored in ReceiptsDataCache so F9 can print them again.
            Dictionary<string, string> dicParameters = new Dictionary<string, string>();
            dicParameters["ReportName"] = string.Format("{0}回执单", this.Text);
            // btnSave_Click has already increased SerialNo, so the receipt shows the number used
            // in the saved record.
            dicParameters["SerialNo"] = string.Format("流水号：{0}", MemberModel?.SerialNo ?? 0);
            dicParameters["TerminalNo"] = string.Format("机号：{0}", this.cbDevice.Text);
            dicParameters["OperatorName"] = "操作员：" + CurrentUser.UserModel?.UserName;
            dicParameters["CompanyName"] = "";
            dicParameters["Phone"] = "";
            dicParameters["Address"] = "";
            dicParameters["OrderNo"] = "";
            dicParameters["Remarks"] = "";

            ReceiptsDataCache.DictionaryDataSource = dicParameters;
            ReceiptsDataCache.DataTableDataSource = new DataTable() { TableName = "ReportData" };
            ReceiptsDataCache.DataTableDataSource.Columns.Add("COL1", typeof(string));
            ReceiptsDataCache.DataTableDataSource.Columns.Add("COL2", typeof(string));
            // Each label comes from the matching form label with ":" added, so renaming a label
            // also changes the receipt text.
            ReceiptsDataCache.DataTableDataSource.Rows.Add(this.lbMemberNo.Text.Trim() + ":", MemberModel?.MemberNo ?? "");
            ReceiptsDataCache.DataTableDataSource.Rows.Add(this.lbMemberName.Text.Trim() + ":", MemberModel?.MemberName ?? "");
            ReceiptsDataCache.DataTableDataSource.Rows.Add(this.lbMemberCardNo.Text.Trim() + ":", MemberModel?.MemberCardNo ?? "");
            // The deduction amounts are read from the input boxes. This works because
            // ClearDisplay, which runs after this method, does not reset those boxes.
            ReceiptsDataCache.DataTableDataSource.Rows.Add(this.lbDeductionBalance.Text.Trim() + ":", string.Format("{0:0.00}", this.txtDeductionBalance.DoubleValue));
            ReceiptsDataCache.DataTableDataSource.Rows.Add(this.lbDeductionSubsidies.Text.Trim() + ":", string.Format("{0:0.00}", this.txtDeductionSubsidies.DoubleValue));
            ReceiptsDataCache.DataTableDataSource.Rows.Add(this.lbDeductionGiftBalance.Text.Trim() + ":", string.Format("{0:0.00}", this.txtDeductionGiftBalance.DoubleValue));
            ReceiptsDataCache.DataTableDataSource.Rows.Add(this.lbDeductionTimes.Text.Trim() + ":", string.Format("{0}", this.txtDeductionTimes.IntValue));


            // These rows use the balances held on MemberModel, which btnSave_Click updates
            // after a successful save.
            ReceiptsDataCache.DataTableDataSource.Rows.Add(this.lbBalance.Text.Trim() + ":", string.Format("{0:0.00}", MemberModel?.Balance ?? 0));
            ReceiptsDataCache.DataTableDataSource.Rows.Add(this.lbSubsidies.Text.Trim() + ":", string.Format("{0:0.00}", MemberModel?.Subsidies ?? 0));
            ReceiptsDataCache.DataTableDataSource.Rows.Add(this.lbGiftBalance.Text.Trim() + ":", string.Format("{0:0.00}", MemberModel?.GiftBalance ?? 0));
            ReceiptsDataCache.DataTableDataSource.Rows.Add(this.lbTimes.Text.Trim() + ":", string.Format("{0}", MemberModel?.Times ?? 0));
            ReceiptsDataCache.DataTableDataSource.Rows.Add("扣费方式:", this.Text);

            // The data is cached even when printing is off, so checking the box and pressing F9
            // can still print it.
            if (this.checkPrintReceipts.Checked)
                base.PrintReport("Receipts.frx", "0", ReceiptsDataCache.DataTableDataSource, ReceiptsDataCache.DictionaryDataSource);
        }
        #endregion

        #region 扣费

        /// <summary>
        /// Reads a card ID with the reader and searches by card serial number. The button is
        /// disabled until the read finishes, so a second click cannot start a second read.
        /// </summary>
        private void btnReadCard_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                this.btnReadCard.Enabled = false;
                SetXFCardFactoryParameters();

                // Uses the HLReverse setting, or 0 when there are no system parameters. A false
                // return means no card was read.
                if (XFCardFactory.Instance.ReadCardID(SysParameters?.HLReverse ?? 0))
                {
                    XFCardFactory.Instance.Beep(1);
                    GetMemberInfo("MemberCardSN", XFCardFactory.Instance.CardID);
                }
                else
                {
                    ShowErrorTip(this, "读卡失败");
                }
            }
            catch (Exception ex)
            {
                ShowException(sender, ex);
            }
            finally
            {
                this.btnReadCard.Enabled = true;
                this.Cursor = Cursors.Default;
            }
        }



        /// <summary>
        /// Checks the input, works out the new balances and saves one deduction. Every exit,
        /// including each warning, clears MemberModel in the finally block, so the member must be
        /// looked up again before the next attempt.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                this.btnSave.Enabled = false;

                if (MemberModel == null)
                {
                    ShowWarningTip(this, "无扣费人员信息");
                    return;
                }

                // A terminal is required because its text and value are both stored in the record.
                if (this.cbDevice.SelectedValue.IsNullOrEmptyEx())
                {
                    ShowWarningTip(this, "请选择消费终端");
                    return;
                }

                // These are local copies. The remainders go into the record and the log, and onto
                // the member only once the save succeeds.
                decimal Balance = this.MemberModel.Balance ?? 0;                //现金余额
                decimal Subsidies = this.MemberModel.Subsidies ?? 0;            //补贴余额
                decimal GiftBalance = this.MemberModel.GiftBalance ?? 0;        //赠送余额
                int Times = this.MemberModel.Times ?? 0;                      //次数余额
                decimal ReservedAmount = this.MemberModel.ReservedAmount ?? 0; //保留金额

                decimal DeductionBalance = this.txtDeductionBalance.DoubleValue.ToDecimalEx();
                decimal DeductionSubsidies = this.txtDeductionSubsidies.DoubleValue.ToDecimalEx();
                decimal DeductionGiftBalance = this.txtDeductionGiftBalance.DoubleValue.ToDecimalEx();
                int DeductionTimes = this.txtDeductionTimes.IntValue;

              

                // At least one of the four deductions must be positive. Negative entries are
                // ignored by the checks below and are not credited.
                if (DeductionBalance <= 0 && DeductionSubsidies <= 0 && DeductionGiftBalance <= 0 && DeductionTimes <= 0)
                {
                    ShowWarningTip(this, "请输入扣费信息");
                    return;
                }

                if (DeductionBalance > 0)
                {
                    // Cash keeps the reserved amount, which the other wallets do not. With a
                    // balance of 100 and a reserve of 20, a deduction of 80 leaves 20, while a
                    // deduction of 90 fails because only 80 is available.
                    if (Balance - ReservedAmount >= DeductionBalance)
                    {
                        Balance -= DeductionBalance;
                    }
                    else
                    {
                        ShowWarningTip(this, "现金余额不足");
                        return;
                    }

                }


                // The wallets are checked in a fixed order. The first shortfall returns before
                // anything is saved, and the local balances are thrown away.
                if (DeductionSubsidies > 0)
                {
                    if (Subsidies >= DeductionSubsidies)
                    {
                        Subsidies -= DeductionSubsidies;
                    }
                    else
                    {
                        ShowWarningTip(this, "补贴余额不足");
                        return;
                    }
                }

                if (DeductionGiftBalance > 0)
                {
                    if (GiftBalance >= DeductionGiftBalance)
                    {
                        GiftBalance -= DeductionGiftBalance;
                    }
                    else
                    {
                        ShowWarningTip(this, "赠送余额不足");
                        return;
                    }
                }

                if (DeductionTimes > 0)
                {
                    if (Times >= DeductionTimes)
                    {
                        Times -= DeductionTimes;
                    }
                    else
                    {
                        ShowWarningTip(this, "剩余次数不足");
                        return;
                    }

                }

                // The serial number is increased before the record is built, so the record and the
                // receipt carry the new number.
                this.MemberModel.SerialNo = (this.MemberModel.SerialNo ?? 0) + 1;

                RecordModel = Util.CreateRecordModel
                    (
                    SysHelper.GetNewGuid(),
                    MemberModel.ID,
                    MemberModel.MemberCardNo,
                    DeductionBalance, Balance,
                    DeductionSubsidies, Subsidies,
                    DeductionGiftBalance, GiftBalance,
                    DeductionTimes, Times,
                    SysHelper.DateTimeFormat("yyyy-MM-dd HH:mm:ss.fff"),
                    0, 0, 0,
                    MemberModel.CardType,
                    MemberModel.SerialNo ?? 0,
                    base.GetDataDictionaryID(14),
                    this.cbDevice.Text,
                    this.cbDevice.SelectedValue.ToStringEx(),
                    this.Text
                    );

                // This list is built but not passed on. The service call below makes its own list.
                List<Record_Info> RecordModels = new List<Record_Info>() { RecordModel };

                // Builds the log text. It shows the remaining balances that this deduction would
                // leave.
                StringBuilder sbLog = new StringBuilder();
                sbLog.AppendFormat("{0}:{1},", this.lbMemberNo.Text, this.txtMemberNo.Text);
                sbLog.AppendFormat("{0}:{1},", this.lbMemberName.Text, this.txtMemberName.Text);
                sbLog.AppendFormat("{0}:{1},", this.lbMemberCardNo.Text, this.txtMemberCardNo.Text);

                sbLog.AppendFormat("{0}:{1:0.00},", this.lbDeductionBalance.Text, DeductionBalance);
                sbLog.AppendFormat("{0}:{1:0.00},", this.lbDeductionSubsidies.Text, DeductionSubsidies);
                sbLog.AppendFormat("{0}:{1:0.00},", this.lbDeductionGiftBalance.Text, DeductionGiftBalance);
                sbLog.AppendFormat("{0}:{1},", this.lbDeductionTimes.Text, DeductionTimes);

                sbLog.AppendFormat("{0}:{1:0.00},", this.lbBalance.Text, Balance);
                sbLog.AppendFormat("{0}:{1:0.00},", this.lbSubsidies.Text, Subsidies);
                sbLog.AppendFormat("{0}:{1:0.00},", this.lbGiftBalance.Text, GiftBalance);
                sbLog.AppendFormat("{0}:{1},", this.lbTimes.Text, Times);
                sbLog.AppendFormat("{0}:{1},", "扣费方式", this.Text);

                // The service receives the deductions as IncDec amounts with OperationType 2. The
                // balance fields on the model still hold the values from before the deduction at
                // this point.
                MemberModel.IncDecAmount = DeductionBalance;
                MemberModel.IncDecSubsidies = DeductionSubsidies;
                MemberModel.IncDecGiftAmount = DeductionGiftBalance;
                MemberModel.IncDecTimes = DeductionTimes;
                MemberModel.IncDecIntegral = 0;
                MemberModel.OperationType = 2;

                //写库
                bool bResult = Create<IMemberWcfService>().HandleDeduction(new List<Member_Info>() { MemberModel }, new List<Record_Info>() { RecordModel });

                // The log entry is written whether the save succeeds or fails. The last value
                // before the form title is 1 for success and 0 for failure.
                base.WriteLog("新增", sbLog.ToString(), (bResult ? 1 : 0), this.Text);

                if (bResult)
                {
                    ShowSuccessTip(this, "操作成功！");
                    // The new balances are written to the model only after success, and before
                    // PrintReceipts, which reads them from the model.
                    MemberModel.Balance = Balance;
                    MemberModel.Subsidies = Subsidies;
                    MemberModel.GiftBalance = GiftBalance;
                    MemberModel.Times = Times;
                    // Must run before the finally block, because PrintReceipts reads MemberModel
                    // and the finally block sets it to null.
                    this.PrintReceipts();
                    ClearDisplay();
                    this.txtMemberCardNo.Focus();
                }
                else
                {
                    ShowErrorTip(this, "操作失败！");
                }
            }
            catch (Exception ex)
            {
                ShowException(sender, ex);
            }
            finally
            {
                // Clearing the member here means a second click cannot charge the same member
                // twice without a new lookup.
                MemberModel = null;
                RecordModel = null;
                this.btnSave.Enabled = true;
                this.Cursor = Cursors.Default;
            }
        }
        #endregion
    }
}
