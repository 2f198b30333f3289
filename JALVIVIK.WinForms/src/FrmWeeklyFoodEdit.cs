/*
 * Edits one weekly menu of up to six named, priced packages, either creating a new record for a
 * chosen date or updating a passed-in one. Package rows 2–6 start hidden; the plus and minus
 * buttons show or hide rows one at a time, and Idx counts the visible rows. A small button panel
 * moves beside the last visible row. When editing, the Shown handler sets Idx and the button panel
 * from whichever rows the constructor made visible. On OK, only visible rows are read into a new
 * WeeklyFood_Info, a year-and-week duplicate check runs through the weekly food service, and then
 * Insert or Update runs and the change is logged.
 */
using System;
using System.Text;
using System.Windows.Forms;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;
using JALVIVIK.IWcfService;
using JALVIVIK.Common;

namespace JALVIVIK.WinForms
{
    public partial class FrmWeeklyFoodEdit : FrmConfirm
    {
        /// <summary>
        /// The record being edited, or null for a new record; btnOK_Click chooses between Insert
        /// and Update by testing it for null.
        /// </summary>
        WeeklyFood_Info editModel = null;
        /// <summary>
        /// Number of package rows shown, from 1 to 6. The plus and minus handlers and the Shown
        /// handler keep it equal to the highest visible row, and the button visibility follows it:
        /// minus is hidden at 1 and plus is hidden at 6.
        /// </summary>
        private int Idx = 1;
        public FrmWeeklyFoodEdit()
        {
            InitializeComponent();

            // Only the first package row starts visible, which matches the starting Idx of 1; the
            // edit constructor may reveal more rows afterwards.
            this.pnlFoodPackage1.Visible = true;
            this.pnlFoodPackage2.Visible = false;
            this.pnlFoodPackage3.Visible = false;
            this.pnlFoodPackage4.Visible = false;
            this.pnlFoodPackage5.Visible = false;
            this.pnlFoodPackage6.Visible = false;

            // With one row showing, nothing can be removed, so only the plus button is offered.
            this.btnPlus.Visible = true;
            this.btnMinus.Visible = false;

            this.btnPlus.Click += BtnPlus_Click;
            this.btnMinus.Click += BtnMinus_Click;

            // Defaults to today and shows the matching week label, counting weeks from Monday; the
            // TextChanged handler keeps the label current whenever the picked date changes.
            this.dateStartDate.Value = DateTime.Now;
            this.lbWeekNo.Text = $"第{this.dateStartDate.Value.GetWeekOfYear(DayOfWeek.Monday)}周";
            this.dateStartDate.TextChanged += (s, e) =>
            {
                this.lbWeekNo.Text = $"第{this.dateStartDate.Value.GetWeekOfYear(DayOfWeek.Monday)}周";
            };

            // Runs after the form is displayed, so it sees the row visibility set by the edit
            // constructor. The checks run from row 2 to row 6, so a later match overwrites an
            // earlier one, and the button panel, the minus button and Idx end up matching the
            // highest-numbered visible row. For a new record only row 1 is visible, none of these
            // branches run, and the defaults set above stay.
            this.Shown += (s, e) =>
            {
                if (this.pnlFoodPackage2.Visible)
                {
                    // The button panel sits 15 pixels to the right of the row on the same Y. With
                    // rows at X 73 and width 551, that puts it at X 639; for row 2 (Y 110) it
                    // lands at (639, 110).
                    this.pnlBtn.Location = new System.Drawing.Point(this.pnlFoodPackage2.Location.X + this.pnlFoodPackage2.Width + 15, this.pnlFoodPackage2.Location.Y);
                    this.btnMinus.Visible = true;
                    this.Idx = 2;
                }

                if (this.pnlFoodPackage3.Visible)
                {
                    this.pnlBtn.Location = new System.Drawing.Point(this.pnlFoodPackage3.Location.X + this.pnlFoodPackage3.Width + 15, this.pnlFoodPackage3.Location.Y);
                    this.btnMinus.Visible = true;
                    this.Idx = 3;
                }

                if (this.pnlFoodPackage4.Visible)
                {
                    this.pnlBtn.Location = new System.Drawing.Point(this.pnlFoodPackage4.Location.X + this.pnlFoodPackage4.Width + 15, this.pnlFoodPackage4.Location.Y);
                    this.btnMinus.Visible = true;
                    this.Idx = 4;
                }

                if (this.pnlFoodPackage5.Visible)
                {
                    this.pnlBtn.Location = new System.Drawing.Point(this.pnlFoodPackage5.Location.X + this.pnlFoodPackage5.Width + 15, this.pnlFoodPackage5.Location.Y);
                    this.btnMinus.Visible = true;
                    this.Idx = 5;
                }

                if (this.pnlFoodPackage6.Visible)
                {
                    this.pnlBtn.Location = new System.Drawing.Point(this.pnlFoodPackage6.Location.X + this.pnlFoodPackage6.Width + 15, this.pnlFoodPackage6.Location.Y);
                    this.btnMinus.Visible = true;
                    // Six is the maximum number of rows, so no further row can be added.
                    this.btnPlus.Visible = false;
                    this.Idx = 6;
                }
            };
        }
        /// <summary>
        /// Opens the form for an existing record. The save-and-continue option is turned off. When
        /// m is null, the form behaves like the parameterless constructor apart from that.
        /// </summary>
        public FrmWeeklyFoodEdit(WeeklyFood_Info m) : this()
        {
            this.CheckSaveAndContinueVisible = false;
            this.editModel = m;
            if (this.editModel != null)
            {
                // The date panel is hidden because an update keeps the stored date, week number
                // and year, and never reads the picker.
                this.pnlStartDate.Visible = false;
                this.txtFoodPackage1.Text = this.editModel.FoodPackage1;
                this.txtPackagePrice1.DoubleValue = this.editModel.PackagePrice1.ToDoubleEx();
                this.txtFoodPackage2.Text = this.editModel.FoodPackage2;
                this.txtPackagePrice2.DoubleValue = this.editModel.PackagePrice2.ToDoubleEx();
                this.txtFoodPackage3.Text = this.editModel.FoodPackage3;
                this.txtPackagePrice3.DoubleValue = this.editModel.PackagePrice3.ToDoubleEx();
                this.txtFoodPackage4.Text = this.editModel.FoodPackage4;
                this.txtPackagePrice4.DoubleValue = this.editModel.PackagePrice4.ToDoubleEx();
                this.txtFoodPackage5.Text = this.editModel.FoodPackage5;
                this.txtPackagePrice5.DoubleValue = this.editModel.PackagePrice5.ToDoubleEx();
                this.txtFoodPackage6.Text = this.editModel.FoodPackage6;
                this.txtPackagePrice6.DoubleValue = this.editModel.PackagePrice6.ToDoubleEx();

                // The button panel starts beside row 1; the Shown handler then moves it to the
                // last row made visible below.
                this.pnlBtn.Location = new System.Drawing.Point(this.pnlFoodPackage1.Location.X + this.pnlFoodPackage1.Width + 15, this.pnlFoodPackage1.Location.Y);

                // A row is shown only when its stored name is non-empty. A row that has a price
                // but no name stays hidden, and btnOK_Click will not read that row's fields.
                this.pnlFoodPackage2.Visible = !string.IsNullOrEmpty(this.txtFoodPackage2.Text);
                this.pnlFoodPackage3.Visible = !string.IsNullOrEmpty(this.txtFoodPackage3.Text);
                this.pnlFoodPackage4.Visible = !string.IsNullOrEmpty(this.txtFoodPackage4.Text);
                this.pnlFoodPackage5.Visible = !string.IsNullOrEmpty(this.txtFoodPackage5.Text);
                this.pnlFoodPackage6.Visible = !string.IsNullOrEmpty(this.txtFoodPackage6.Text);
            }
        }


        /// <summary>
        /// Hides the highest visible row and moves the button panel up to the row above it. The
        /// hidden row's text is not cleared, but btnOK_Click ignores hidden rows. For example, at
        /// Idx 3, row 3 is hidden, the panel moves to (639, 110) and Idx becomes 2. Because minus
        /// is not shown at Idx 1, there is no branch for it.
        /// </summary>
        private void BtnMinus_Click(object sender, EventArgs e)
        {
            if (this.Idx == 2)
            {
                this.pnlFoodPackage2.Visible = false;
                this.pnlBtn.Location = new System.Drawing.Point(this.pnlFoodPackage1.Location.X + this.pnlFoodPackage1.Width + 15, this.pnlFoodPackage1.Location.Y);
                this.btnPlus.Visible = true;
                // Dropping back to a single row leaves nothing to remove, so minus is hidden
                // again.
                this.btnMinus.Visible = false;
                this.Idx = 1;
            }
            else if (this.Idx == 3)
            {
                this.pnlFoodPackage3.Visible = false;
                this.pnlBtn.Location = new System.Drawing.Point(this.pnlFoodPackage2.Location.X + this.pnlFoodPackage2.Width + 15, this.pnlFoodPackage2.Location.Y);
                this.btnPlus.Visible = true;
                this.Idx = 2;
            }
            else if (this.Idx == 4)
            {
                this.pnlFoodPackage4.Visible = false;
                this.pnlBtn.Location = new System.Drawing.Point(this.pnlFoodPackage3.Location.X + this.pnlFoodPackage3.Width + 15, this.pnlFoodPackage3.Location.Y);
                this.btnPlus.Visible = true;
                this.Idx = 3;
            }
            else if (this.Idx == 5)
            {
                this.pnlFoodPackage5.Visible = false;
                this.pnlBtn.Location = new System.Drawing.Point(this.pnlFoodPackage4.Location.X + this.pnlFoodPackage4.Width + 15, this.pnlFoodPackage4.Location.Y);
                this.btnPlus.Visible = true;
                this.Idx = 4;
            }
            else if (this.Idx == 6)
            {
                this.pnlFoodPackage6.Visible = false;
                this.pnlBtn.Location = new System.Drawing.Point(this.pnlFoodPackage5.Location.X + this.pnlFoodPackage5.Width + 15, this.pnlFoodPackage5.Location.Y);
                this.btnPlus.Visible = true;
                this.Idx = 5;
            }

        }

        /// <summary>
        /// Reveals the next row and moves the button panel beside it, the mirror of BtnMinus_Click.
        /// The plus button is hidden once Idx reaches 6, so no branch for 6 is needed.
        /// </summary>
        private void BtnPlus_Click(object sender, EventArgs e)
        {
            if (this.Idx == 1)
            {
                this.pnlFoodPackage2.Visible = true;
                this.pnlBtn.Location = new System.Drawing.Point(this.pnlFoodPackage2.Location.X + this.pnlFoodPackage2.Width + 15, this.pnlFoodPackage2.Location.Y);
                this.btnMinus.Visible = true;
                this.Idx = 2;
            }
            else if (this.Idx == 2)
            {
                this.pnlFoodPackage3.Visible = true;
                this.pnlBtn.Location = new System.Drawing.Point(this.pnlFoodPackage3.Location.X + this.pnlFoodPackage3.Width + 15, this.pnlFoodPackage3.Location.Y);
                this.btnMinus.Visible = true;
                this.Idx = 3;
            }
            else if (this.Idx == 3)
            {
                this.pnlFoodPackage4.Visible = true;
                this.pnlBtn.Location = new System.Drawing.Point(this.pnlFoodPackage4.Location.X + this.pnlFoodPackage4.Width + 15, this.pnlFoodPackage4.Location.Y);
                this.btnMinus.Visible = true;
                this.Idx = 4;
            }
            else if (this.Idx == 4)
            {
                this.pnlFoodPackage5.Visible = true;
                this.pnlBtn.Location = new System.Drawing.Point(this.pnlFoodPackage5.Location.X + this.pnlFoodPackage5.Width + 15, this.pnlFoodPackage5.Location.Y);
                this.btnMinus.Visible = true;
                this.Idx = 5;
            }
            else if (this.Idx == 5)
            {
                this.pnlFoodPackage6.Visible = true;
                this.pnlBtn.Location = new System.Drawing.Point(this.pnlFoodPackage6.Location.X + this.pnlFoodPackage6.Width + 15, this.pnlFoodPackage6.Location.Y);
                this.btnMinus.Visible = true;
                this.btnPlus.Visible = false;
                this.Idx = 6;
            }
        }

        /// <summary>
        /// Builds a new WeeklyFood_Info from the form instead of changing editModel. That keeps
        /// editModel's old values available for the "修改前" part of the log on update.
        /// </summary>
        protected override void btnOK_Click(object sender, EventArgs e)
        {
            //启用
            Int32 isEnabled = 1;
            try
            {
                // When the date check fails, the method returns before any model is built or any
                // service is called.
                if (!base.CheckEmpty(this.dateStartDate, $"请选择{this.lbStartDate.Text}"))
                {
                    return;
                }
               
                bool success = false;
                StringBuilder sbLog = new StringBuilder();
                WeeklyFood_Info m = new WeeklyFood_Info();
                // A new record takes its merchant and creator from the current user and its date
                // fields from the picker. For 2022-06-27, FoodDate is "2022-06-27" and Remarks is
                // "2022". The year in Remarks, together with WeekNo, is the key used by the
                // duplicate check below.
                if (this.editModel == null)
                {
                    m.MerchantID = CurrentUser.UserModel.MerchantID;
                    m.CreateBy = CurrentUser.UserModel.UserID;
                    m.CreateDate = DateTime.Now;
                    m.FoodDate = this.dateStartDate.Value.ToString("yyyy-MM-dd");
                    m.WeekNo = this.dateStartDate.Value.GetWeekOfYear(DayOfWeek.Monday);
                    m.Remarks = this.dateStartDate.Value.ToString("yyyy");
                    sbLog.AppendFormat("{0}:{1},", this.lbStartDate.Text, m.FoodDate);
                    sbLog.AppendFormat("{0}:{1},", "周数", m.WeekNo);
                }
                else
                {
                    // An update copies only ID, WeekNo and Remarks from editModel. The date
                    // fields, merchant and creator are not assigned on m, so the duplicate check
                    // compares the stored year and week.
                    m.ID = this.editModel.ID;
                    m.WeekNo = this.editModel.WeekNo; m.Remarks = this.editModel.Remarks;
                    sbLog.AppendFormat("{0}:{1},", this.lbStartDate.Text, this.editModel.FoodDate);
                    sbLog.AppendFormat("{0}:{1},", "周数", this.editModel.WeekNo);
                }

                m.IsEnabled = isEnabled;
                m.ModifyBy = CurrentUser.UserModel.UserID;
                m.ModifyDate = DateTime.Now;
                // Row 1 is always saved. Each price is parsed from the text box and logged with
                // two decimals, so 12.5 is logged as 12.50.
                m.FoodPackage1 = this.txtFoodPackage1.Text;
                m.PackagePrice1 = this.txtPackagePrice1.Text.ToDecimalEx();
                sbLog.AppendFormat("{0}:{1},", this.lbFoodPackage1.Text, m.FoodPackage1);
                sbLog.AppendFormat("{0}:{1:0.00},", this.lbPackagePrice1.Text, m.PackagePrice1);
                // Rows 2–6 are saved only while their panel is visible. A row hidden with the
                // minus button leaves that package's name and price unassigned on m, even if its
                // text boxes still hold values.
                if (this.pnlFoodPackage2.Visible)
                {
                    m.FoodPackage2 = this.txtFoodPackage2.Text;
                    m.PackagePrice2 = this.txtPackagePrice2.Text.ToDecimalEx();
                    sbLog.AppendFormat("{0}:{1},", this.lbFoodPackage2.Text, m.FoodPackage2);
                    sbLog.AppendFormat("{0}:{1:0.00},", this.lbPackagePrice2.Text, m.PackagePrice2);
                }

                if (this.pnlFoodPackage3.Visible)
                {
                    m.FoodPackage3 = this.txtFoodPackage3.Text;
                    m.PackagePrice3 = this.txtPackagePrice3.Text.ToDecimalEx();
                    sbLog.AppendFormat("{0}:{1},", this.lbFoodPackage3.Text, m.FoodPackage3);
                    sbLog.AppendFormat("{0}:{1:0.00},", this.lbPackagePrice3.Text, m.PackagePrice3);
                }

                if (this.pnlFoodPackage4.Visible)
                {
                    m.FoodPackage4 = this.txtFoodPackage4.Text;
                    m.PackagePrice4 = this.txtPackagePrice4.Text.ToDecimalEx();
                    sbLog.AppendFormat("{0}:{1},", this.lbFoodPackage4.Text, m.FoodPackage4);
                    sbLog.AppendFormat("{0}:{1:0.00},", this.lbPackagePrice4.Text, m.PackagePrice4);
                }

                if (this.pnlFoodPackage5.Visible)
                {
                    m.FoodPackage5 = this.txtFoodPackage5.Text;
                    m.PackagePrice5 = this.txtPackagePrice5.Text.ToDecimalEx();
                    sbLog.AppendFormat("{0}:{1},", this.lbFoodPackage5.Text, m.FoodPackage5);
                    sbLog.AppendFormat("{0}:{1:0.00},", this.lbPackagePrice5.Text, m.PackagePrice5);
                }

                if (this.pnlFoodPackage6.Visible)
                {
                    m.FoodPackage6 = this.txtFoodPackage6.Text;
                    m.PackagePrice6 = this.txtPackagePrice6.Text.ToDecimalEx();
                    sbLog.AppendFormat("{0}:{1},", this.lbFoodPackage6.Text, m.FoodPackage6);
                    sbLog.AppendFormat("{0}:{1:0.00},", this.lbPackagePrice6.Text, m.PackagePrice6);
                }

                if (this.editModel == null)
                {
                    // Refuses to insert a second menu for the same year and week; the service is
                    // asked whether a row with those Remarks and WeekNo already exists.
                    if (base.Create<IWeeklyFoodWcfService>().Exists($"Remarks='{m.Remarks}' and WeekNo={m.WeekNo}"))
                    {
                        base.ShowWarningTip(this, $"{m.Remarks}第{m.WeekNo}周菜谱已存在");
                        return;
                    }
                    success = base.Create<IWeeklyFoodWcfService>().Insert(m);
                    // The log is written for both success and failure, with 1 or 0 as the result
                    // flag.
                    base.WriteLog("新增", sbLog.ToString(), success ? 1 : 0, "");
                }
                else
                {
                    // Same duplicate rule as for an insert, but the record's own ID is excluded,
                    // so saving an unchanged record does not count as a duplicate of itself.
                    if (base.Create<IWeeklyFoodWcfService>().Exists($"Remarks='{m.Remarks}' and WeekNo={m.WeekNo} and ID<>'{m.ID}'"))
                    {
                        base.ShowWarningTip(this, $"{m.Remarks}第{m.WeekNo}周菜谱已存在");
                        return;
                    }
                    // The old values are appended after the new ones, for the same rows that are
                    // visible now. The log therefore reads as new values, then " 修改前 ->", then the
                    // earlier values of those rows.
                    sbLog.Append(" 修改前 ->");
                    sbLog.AppendFormat("{0}:{1},", this.lbStartDate.Text, this.editModel.FoodDate);
                    sbLog.AppendFormat("{0}:{1},", this.lbFoodPackage1.Text, this.editModel.FoodPackage1);
                    sbLog.AppendFormat("{0}:{1:0.00},", this.lbPackagePrice1.Text, this.editModel.PackagePrice1);
                    if (this.pnlFoodPackage2.Visible)
                    {
                        sbLog.AppendFormat("{0}:{1},", this.lbFoodPackage2.Text, this.editModel.FoodPackage2);
                        sbLog.AppendFormat("{0}:{1:0.00},", this.lbPackagePrice2.Text, this.editModel.PackagePrice2);
                    }
                    if (this.pnlFoodPackage3.Visible)
                    {
                        sbLog.AppendFormat("{0}:{1},", this.lbFoodPackage3.Text, this.editModel.FoodPackage3);
                        sbLog.AppendFormat("{0}:{1:0.00},", this.lbPackagePrice3.Text, this.editModel.PackagePrice3);
                    }
                    if (this.pnlFoodPackage4.Visible)
                    {
                        sbLog.AppendFormat("{0}:{1},", this.lbFoodPackage4.Text, this.editModel.FoodPackage4);
                        sbLog.AppendFormat("{0}:{1:0.00},", this.lbPackagePrice4.Text, this.editModel.PackagePrice4);
                    }
                    if (this.pnlFoodPackage5.Visible)
                    {
                        sbLog.AppendFormat("{0}:{1},", this.lbFoodPackage5.Text, this.editModel.FoodPackage5);
                        sbLog.AppendFormat("{0}:{1:0.00},", this.lbPackagePrice5.Text, this.editModel.PackagePrice5);
                    }
                    if (this.pnlFoodPackage6.Visible)
                    {
                        sbLog.AppendFormat("{0}:{1},", this.lbFoodPackage6.Text, this.editModel.FoodPackage6);
                        sbLog.AppendFormat("{0}:{1:0.00},", this.lbPackagePrice6.Text, this.editModel.PackagePrice6);
                    }
                    success = base.Create<IWeeklyFoodWcfService>().Update(m);
                    base.WriteLog("修改", sbLog.ToString(), success ? 1 : 0, "");
                }

                if (success)
                {
                    base.ShowSuccessTip(this, "操作成功！");
                    this.OnRefreshGrid(sender, e);
                    // Save-and-continue is only possible for new records, since the edit
                    // constructor hides that option. It clears names and prices but keeps the
                    // chosen date, the visible rows and Idx, so the next entry starts with the
                    // same layout. Saving again with the same date hits the duplicate check.
                    if (this.CheckSaveAndContinueVisible && this.SaveAndContinue)
                    {
                        // Only the local reference is cleared; editModel stays null, so the next
                        // save is still an insert.
                        m = null;
                        this.txtFoodPackage1.Text = "";
                        this.txtPackagePrice1.DoubleValue = 0;
                        this.txtFoodPackage2.Text = "";
                        this.txtPackagePrice2.DoubleValue = 0;
                        this.txtFoodPackage3.Text = "";
                        this.txtPackagePrice3.DoubleValue = 0;
                        this.txtFoodPackage4.Text = "";
                        this.txtPackagePrice4.DoubleValue =  0;
                        this.txtFoodPackage5.Text = "";
                        this.txtPackagePrice5.DoubleValue = 0;
                        this.txtFoodPackage6.Text = "";
                        this.txtPackagePrice6.DoubleValue = 0 ;
                    }
                    else
                    {
                        // After a successful save, the form closes unless save-and-continue
                        // applies.
                        this.Close();
                    }
                }
                else
                {
                    base.ShowErrorTip(this, "操作失败！");
                }
            }
            catch (Exception ex)
            {
                // Any exception from the steps above, including the service calls, is shown to the
                // user here, and the form stays open.
                this.ShowException(this, ex);
            }
        }
    }
}
