/*
 * Shows card-level records in a paged grid with keyword search, add, edit, delete and a per-record
 * terminal permission dialog. InitializeData adds the permission button, fills the keyword combo,
 * reads the water-device setting and rebuilds the grid columns after the base setup. GetList turns
 * the keyword controls into a SQL condition, calls the card-type service and pushes the count and
 * rows into the pagination and binding source. The add and edit dialogs raise RefreshGrid, which
 * reloads the current page through GetList. Grid_CellFormatting turns stored integer codes into
 * display text.
 */
using JALVIVIK.Common;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace JALVIVIK.WinForms
{
    /// <summary>
    /// 卡级别
    /// </summary>
    public partial class FrmCardType : JALVIVIK.WinUtils.PageSingle
    {
        /// <summary>
        /// 是否使用水控设备
        /// </summary>
        private bool IsUseWaterDevice = false;

        /// <summary>
        /// Keyword search controls, created in InitializeComponent and read on every GetList call:
        /// cbKeyWord supplies the column name, cbKeyWordSec chooses exact (index 0) or fuzzy (index
        /// 1) matching, and txtKeyWord holds the search text.
        /// </summary>
        private Panel pnlKeyWord;
        private UIComboBox cbKeyWord;
        private UITextBox txtKeyWord;
        private UIComboBox cbKeyWordSec;

        public FrmCardType()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Order matters here: the button and combos are set up first, then base.InitializeData
        /// runs, and only then is FieldList cleared and rebuilt, so any columns the base added are
        /// dropped. IsUseWaterDevice must be read before the column list is built because it
        /// decides whether the four water columns appear.
        /// </summary>
        public override void InitializeData()
        {
            TreeType = -1;

            UISymbolButton btnAuthority = new UISymbolButton()
            {
                Cursor = Cursors.Hand,
                FillColor = Color.FromArgb(3, 169, 153),
                FillHoverColor = Color.FromArgb(3, 185, 168),
                FillPressColor = Color.FromArgb(3, 146, 133),
                FillSelectedColor = Color.FromArgb(3, 146, 133),
                Font = new Font("微软雅黑", 12F),
                Name = "btnAuthority",
                RectColor = Color.FromArgb(3, 169, 153),
                RectHoverColor = Color.FromArgb(3, 185, 168),
                RectPressColor = Color.FromArgb(3, 146, 133),
                RectSelectedColor = Color.FromArgb(3, 146, 133),
                Size = new Size(75, 35),
                Style = UIStyle.Custom,
                StyleCustomMode = true,
                Symbol = 57561,
                Text = "权限"
            };
            // Acts only when the grid selection is a CardType_Info; otherwise it shows a tip. The
            // wait form is hidden before the modal ShowDialog so it does not stay up while the
            // dialog is open. It is also hidden in the catch, so a failure in Initialize does not
            // leave it showing.
            btnAuthority.Click += (s, e) =>
            {
                if (GridSelected is CardType_Info item)
                {
                    try
                    {
                        UIWaitFormService.ShowWaitForm("努力加载中...", false);
                        var frm = new FrmCardTypeTerminalAuthority();
                        frm.Text = "卡级别终端权限";
                        frm.CardTypeID = item.ID;
                        frm.CardTypeName = item.CardsName;
                        frm.Initialize();
                        HideWaitForm();
                        frm.ShowDialog();
                    }
                    catch (Exception ex)
                    {
                        HideWaitForm();
                        ShowException(s, ex);
                    }
                }
                else
                {
                    ShowWarningTip(this, "请选择操作项", 1000);
                }
            };

            flPnlLeft.Controls.Add(btnAuthority);
            // Widens the left tool panel by the new button's width plus 5 pixels, giving the added
            // button room beside the existing ones.
            flPnlLeft.Width += btnAuthority.Width + 5;

            // Each key is a column name that GetList inserts directly after "t." in the SQL
            // condition. Each value is the label the user sees.
            BindingDataToComboBox(cbKeyWord, new List<KeyValuePair<string, string>>()
            {
                new KeyValuePair<string, string>("CardsNo","编号"),
                new KeyValuePair<string, string>("CardsName","卡级别")
            }, "key", "value");
            // Index 0 of each combo makes the default search an exact match on CardsNo.
            cbKeyWord.SelectedIndex = 0;

            cbKeyWordSec.SelectedIndex = 0;

            ShowMoreQuery = false;

            // If SysParameters is null, the null-conditional gives null, and null == 1 is false,
            // so the water columns stay hidden.
            IsUseWaterDevice = SysParameters?.IsUseWaterDevice == 1;

            base.InitializeData();
            FieldList.Clear();
            // The unnamed RowIndex column is frozen so the row number stays visible while the wide
            // grid scrolls sideways.
            FieldList.Add(new FieldInfo { Field = "RowIndex", Title = "", Width = 40, Frozen = true });
            FieldList.Add(new FieldInfo { Field = "CardsNo", Title = "编号", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "CardsName", Title = "名称", Width = 150 });
            FieldList.Add(new FieldInfo { Field = "Deposit", Title = "押金", Width = 100, Format = "N2" });
            FieldList.Add(new FieldInfo { Field = "LimitMoney", Title = "日限额", Width = 100, Format = "N2" });
            FieldList.Add(new FieldInfo { Field = "LimitTime", Title = "日限次", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "MonLimitAmount", Title = "月限额", Width = 100, Format = "N2" });
            FieldList.Add(new FieldInfo { Field = "MonLimitNumber", Title = "月限次", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "MaxSingles", Title = "单笔限额", Width = 100, Format = "N2" });
            FieldList.Add(new FieldInfo { Field = "SingleTimeCount", Title = "单笔限次", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "PeriodDays", Title = "有效期(天)", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "ExCardFee", Title = "换卡费", Width = 100, Format = "N2" });
            FieldList.Add(new FieldInfo { Field = "Subsidies", Title = "补贴金额", Width = 100, Format = "N2" });
            FieldList.Add(new FieldInfo { Field = "ReservedAmount", Title = "保留金额", Width = 100, Format = "N2" });
            FieldList.Add(new FieldInfo { Field = "OverdraftAmount", Title = "透支金额", Width = 100, Format = "N2" });
            FieldList.Add(new FieldInfo { Field = "OrderingMealsRefunCount", Title = "月可退餐次", Width = 120 });
            FieldList.Add(new FieldInfo { Field = "IsRealName", Title = "实名制", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "IsDiscount", Title = "允许打折", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "IsRefund", Title = "退款", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "IsReturnDeposit", Title = "退押金", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "IsSubsidy", Title = "允许补贴", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "IsTrade", Title = "允许交易", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "DeductionPriority", Title = "优先扣费", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "SubsidyMode", Title = "补贴方式", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "StartSubsidyTime", Title = "补贴开始时间", Width = 165, Format = "yyyy-MM-dd HH:mm:ss" });
            FieldList.Add(new FieldInfo { Field = "EndSubsidyTime", Title = "补贴结束时间", Width = 165, Format = "yyyy-MM-dd HH:mm:ss" });
            FieldList.Add(new FieldInfo { Field = "SubsidyTime", Title = "按天补贴", Width = 100, Format = "HH:mm:ss" });
            FieldList.Add(new FieldInfo { Field = "SubsidyDay", Title = "按月补贴", Width = 100, Format = "dd" });
            FieldList.Add(new FieldInfo { Field = "ZeroMode", Title = "清零方式", Width = 100 });

            FieldList.Add(new FieldInfo { Field = "WechatRate", Title = "微信费率", Width = 100, Format = "N2" });
            FieldList.Add(new FieldInfo { Field = "AlipayRate", Title = "支付宝费率", Width = 100, Format = "N2" });


            // Adds one discount column per day of the month, 31 in all. For example, i = 5 gives
            // field "DiscountRate5" with the title "5日折扣".
            for (int i = 1; i <= 31; i++)
            {
                FieldList.Add(new FieldInfo { Field = string.Format("DiscountRate{0}", i), Title = string.Format("{0}日折扣", i), Width = 100 });
            }
            if (IsUseWaterDevice)
            {
                FieldList.Add(new FieldInfo { Field = "WaterLimitMoney", Title = "水控日限额", Width = 120, Format = "N2" });
                FieldList.Add(new FieldInfo { Field = "WaterLimitTime", Title = "水控日限次", Width = 120 });
                FieldList.Add(new FieldInfo { Field = "WaterMonLimitAmount", Title = "水控月限额", Width = 120, Format = "N2" });
                FieldList.Add(new FieldInfo { Field = "WaterMonLimitNumber", Title = "水控月限次", Width = 120 });
            }
            // Status, operator and time always come last, after the optional water columns.
            FieldList.Add(new FieldInfo { Field = "IsEnabled", Title = "状态", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "OperatorName", Title = "操作员", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "ModifyDate", Title = "操作时间", Width = 165, Format = "yyyy-MM-dd HH:mm:ss" });
        }

        /// <summary>
        /// The grid is reloaded through the dialog's RefreshGrid event, not through the dialog
        /// result.
        /// </summary>
        protected override void BtnAdd_Click(object sender, EventArgs e)
        {
            var frm = new FrmCardTypeEdit();
            frm.Text = "新增卡级别";
            frm.RefreshGrid += Frm_RefreshGrid;
            if (frm.ShowDialog() == DialogResult.OK)
            {
            }
        }

        /// <summary>
        /// Reloads the page currently shown, using the stored Offset and Limit. GetList re-reads
        /// the keyword controls, so the current filter still applies.
        /// </summary>
        private void Frm_RefreshGrid(object sender, EventArgs e)
        {
            GetList(Offset, Limit);
        }

        protected override void BtnEdit_Click(object sender, EventArgs e)
        {
            // Both EditValidated and a CardType_Info selection must hold. If either fails, the
            // user only gets the warning tip.
            if (EditValidated() && GridSelected is CardType_Info item)
            {
                var frm = new FrmCardTypeEdit(item);
                frm.Text = "编辑卡级别";
                frm.RefreshGrid += Frm_RefreshGrid;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                }
            }
            else
            {
                ShowWarningTip(this, "请选择编辑项", 1000);
            }
        }

        /// <summary>
        /// Steps run in this order: confirm, refuse if any member record still has CardType equal
        /// to this ID, delete, and on success reload the page. The log entry records both success
        /// and failure. A cancelled confirmation or an in-use refusal returns before logging.
        /// </summary>
        protected override void BtnDelete_Click(object sender, EventArgs e)
        {
            if (DeleteValidated() && GridSelected is CardType_Info item)
            {
                if (!QueryMessage(sender, "确认要删除？"))
                {
                    return;
                }

                if (Create<IMemberWcfService>().Exists(string.Format("CardType='{0}'", item.ID)))
                {
                    ShowWarningTip(this, "卡级别在使用中，不可删除！", 1000);
                    return;
                }

                bool b = Create<ICardTypeWcfService>().Delete(item.ID);
                if (b)
                {
                    ShowSuccessTip(this, "删除成功！", 1000);
                    GetList(Offset, Limit);
                }
                else
                {
                    ShowWarningTip(this, "删除失败！", 1000);
                }
                WriteLog("删除", string.Format("删除卡级别：{0}[{1}]，操作状态：{2}", item.CardsName, item.CardsNo, b ? "成功" : "失败"));
            }
            else
            {
                ShowWarningTip(this, "请选择编辑项", 1000);
            }
        }

        /// <summary>
        /// Starts the condition with "1=1" so each filter can be appended as " and ...". Single
        /// quotes in the search text are doubled. For example, text A'1 with fuzzy mode on
        /// CardsName gives " and t.CardsName like '%A''1%'". Empty text adds no filter. The rows
        /// are sorted by CardsNo cast to int, so "9" comes before "10". On any exception the error
        /// is shown and null is returned instead of the result tuple.
        /// </summary>
        protected override object GetList(int offset, int limit)
        {
            try
            {
                queryWhere.Clear();
                queryWhere.Append("1=1");

                if (!string.IsNullOrEmpty(txtKeyWord.Text))
                {
                    string keyWord = txtKeyWord.Text.Replace("'", "''");
                    if (cbKeyWordSec.SelectedIndex == 1)
                    {
                        queryWhere.AppendFormat(" and t.{0} like '%{1}%'", cbKeyWord.SelectedValue, keyWord);
                    }
                    else
                    {
                        queryWhere.AppendFormat(" and t.{0}='{1}'", cbKeyWord.SelectedValue, keyWord);
                    }
                }

                var tuple = Create<ICardTypeWcfService>().GetDataTable(queryWhere.ToString(), "cast(t.CardsNo as int) asc", "", offset, limit, true);
                // Item1 of the service result is the total record count for the pagination
                // control. Item2 is converted to a CardType_Info list, which becomes the grid's
                // data source.
                myPagination.CurrPage = offset;
                myPagination.Count = tuple.Item1;
                bindingSource.DataSource = tuple.Item2.ToList<CardType_Info>();
                return tuple;
            }
            catch (Exception ex)
            {
                ShowException(this, ex);
                return null;
            }
        }

        /// <summary>
        /// Runs the base formatting first, then replaces integer codes with text for known columns.
        /// Null values are left untouched. For the enabled, yes/no, subsidy-mode and zero-mode
        /// columns, any code outside the listed cases becomes an empty string.
        /// </summary>
        protected override void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            base.Grid_CellFormatting(sender, e);
            if (e.Value != null)
            {
                // Enabled state: 0 shows 禁用 and 1 shows 启用. A value of 2, for example, shows
                // blank.
                if (grid.Columns[e.ColumnIndex].DataPropertyName == "IsEnabled")
                {
                    switch (Convert.ToInt32(e.Value))
                    {
                        case 0:
                            e.Value = "禁用";
                            break;

                        case 1:
                            e.Value = "启用";
                            break;

                        default:
                            e.Value = "";
                            break;
                    }
                }
                else if (grid.Columns[e.ColumnIndex].DataPropertyName == "IsRealName" ||
                 grid.Columns[e.ColumnIndex].DataPropertyName == "IsDiscount" ||
                 grid.Columns[e.ColumnIndex].DataPropertyName == "IsRefund" ||
                 grid.Columns[e.ColumnIndex].DataPropertyName == "IsReturnDeposit" ||
                 grid.Columns[e.ColumnIndex].DataPropertyName == "IsSubsidy" || grid.Columns[e.ColumnIndex].DataPropertyName == "IsTrade")
                {
                    switch (Convert.ToInt32(e.Value))
                    {
                        case 0:
                            e.Value = "否";
                            break;

                        case 1:
                            e.Value = "是";
                            break;

                        default:
                            e.Value = "";
                            break;
                    }
                }
                else if (grid.Columns[e.ColumnIndex].DataPropertyName == "SubsidyMode")
                {
                    // Subsidy mode has three known codes: 0 by day, 1 by month and 2 by time
                    // period. They match the three subsidy time columns defined in InitializeData.
                    switch (Convert.ToInt32(e.Value))
                    {
                        case 0:
                            e.Value = "按天补贴";
                            break;

                        case 1:
                            e.Value = "按月补贴";
                            break;

                        case 2:
                            e.Value = "按时段补贴";
                            break;

                        default:
                            e.Value = "";
                            break;
                    }
                }
                else if (grid.Columns[e.ColumnIndex].DataPropertyName == "ZeroMode")
                {
                    switch (Convert.ToInt32(e.Value))
                    {
                        case 0:
                            e.Value = "累加";
                            break;

                        case 1:
                            e.Value = "清零";
                            break;

                        default:
                            e.Value = "";
                            break;
                    }
                }
                else if (grid.Columns[e.ColumnIndex].DataPropertyName == "DeductionPriority")
                {
                    // Looks the code up by key in the list from Util.GetDeductionPriority. Unlike
                    // the other columns, a code with no matching key keeps its raw numeric value
                    // rather than being blanked.
                    var list = Util.GetDeductionPriority();
                    foreach (var item in list)
                    {
                        if (item.Key == Convert.ToInt32(e.Value))
                        {
                            e.Value = item.Value;
                            break;
                        }
                    }
                }
            }
        }
    }

    partial class FrmCardType
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer component container only when managed disposal was requested and
        /// the container exists, then lets the base class release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the keyword panel with its two combos and text box and puts it at child index 0
        /// of pnlTop. It also collapses the split container's left panel. cbKeyWordSec gets the
        /// items 精确 and 模糊 at indices 0 and 1, which GetList treats as exact and fuzzy.
        /// ShowMoreQuery is set to true here, but InitializeData later sets it to false.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlKeyWord = new System.Windows.Forms.Panel();
            this.cbKeyWordSec = new Sunny.UI.UIComboBox();
            this.cbKeyWord = new Sunny.UI.UIComboBox();
            this.txtKeyWord = new Sunny.UI.UITextBox();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.pnlRight.SuspendLayout();
            this.pnlKeyWord.SuspendLayout();
            this.SuspendLayout();
            // 
            // myPagination
            // 
            this.myPagination.ShowJumpButton = true;
            this.myPagination.ShowPageSize = true;
            this.myPagination.ShowTotalCount = true;
            this.myPagination.Size = new System.Drawing.Size(920, 35);
            this.myPagination.Style = Sunny.UI.UIStyle.Blue;
            // 
            // pnlTool
            // 
            this.pnlTool.Location = new System.Drawing.Point(0, 34);
            this.pnlTool.Size = new System.Drawing.Size(920, 41);
            this.pnlTool.Style = Sunny.UI.UIStyle.Blue;
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.pnlKeyWord);
            this.pnlTop.Size = new System.Drawing.Size(920, 34);
            this.pnlTop.Visible = true;
            this.pnlTop.Controls.SetChildIndex(this.pnlKeyWord, 0);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Panel1Collapsed = true;
            // 
            // pnlRight
            // 
            this.pnlRight.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.pnlRight.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            this.pnlRight.Size = new System.Drawing.Size(920, 450);
            this.pnlRight.Style = Sunny.UI.UIStyle.Blue;
            // 
            // pnlKeyWord
            // 
            this.pnlKeyWord.Controls.Add(this.cbKeyWordSec);
            this.pnlKeyWord.Controls.Add(this.cbKeyWord);
            this.pnlKeyWord.Controls.Add(this.txtKeyWord);
            this.pnlKeyWord.Location = new System.Drawing.Point(12, 3);
            this.pnlKeyWord.Name = "pnlKeyWord";
            this.pnlKeyWord.Padding = new System.Windows.Forms.Padding(2);
            this.pnlKeyWord.Size = new System.Drawing.Size(286, 28);
            this.pnlKeyWord.TabIndex = 140;
            // 
            // cbKeyWordSec
            // 
            this.cbKeyWordSec.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbKeyWordSec.FillColor = System.Drawing.Color.White;
            this.cbKeyWordSec.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbKeyWordSec.Items.AddRange(new object[] {
            "精确",
            "模糊"});
            this.cbKeyWordSec.Location = new System.Drawing.Point(97, 0);
            this.cbKeyWordSec.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbKeyWordSec.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbKeyWordSec.Name = "cbKeyWordSec";
            this.cbKeyWordSec.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbKeyWordSec.Size = new System.Drawing.Size(63, 26);
            this.cbKeyWordSec.Style = Sunny.UI.UIStyle.Custom;
            this.cbKeyWordSec.StyleCustomMode = true;
            this.cbKeyWordSec.TabIndex = 5;
            this.cbKeyWordSec.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbKeyWord
            // 
            this.cbKeyWord.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbKeyWord.FillColor = System.Drawing.Color.White;
            this.cbKeyWord.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbKeyWord.Location = new System.Drawing.Point(1, 0);
            this.cbKeyWord.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbKeyWord.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbKeyWord.Name = "cbKeyWord";
            this.cbKeyWord.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbKeyWord.Size = new System.Drawing.Size(95, 26);
            this.cbKeyWord.Style = Sunny.UI.UIStyle.Custom;
            this.cbKeyWord.StyleCustomMode = true;
            this.cbKeyWord.TabIndex = 3;
            this.cbKeyWord.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtKeyWord
            // 
            this.txtKeyWord.CanEmpty = true;
            this.txtKeyWord.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtKeyWord.FillColor = System.Drawing.Color.White;
            this.txtKeyWord.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtKeyWord.Location = new System.Drawing.Point(161, 0);
            this.txtKeyWord.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtKeyWord.Maximum = 2147483647D;
            this.txtKeyWord.Minimum = -2147483648D;
            this.txtKeyWord.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtKeyWord.Name = "txtKeyWord";
            this.txtKeyWord.Padding = new System.Windows.Forms.Padding(5);
            this.txtKeyWord.Size = new System.Drawing.Size(122, 26);
            this.txtKeyWord.TabIndex = 4;
            this.txtKeyWord.Watermark = "请输入";
            // 
            // FrmCardType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.ClientSize = new System.Drawing.Size(920, 450);
            this.Controls.Add(this.pnlRight);
            this.Name = "FrmCardType";
            this.ShowMoreQuery = true;
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.pnlRight.ResumeLayout(false);
            this.pnlKeyWord.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
