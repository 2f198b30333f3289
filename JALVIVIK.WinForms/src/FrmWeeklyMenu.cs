/*
 * Shows a paged list of weekly menu records. The constructor fills the date-field and keyword
 * pickers and grows the top panel when its filter row wraps. InitializeData adds Details and
 * Import buttons to the left toolbar and lists the displayed fields. GetList turns the picker
 * state into a where string and an order string, asks IWeeklyMenuWcfService for one page, and
 * binds the rows and the total count to the grid and the paginator. Add and edit reload the
 * current page through the edit form's RefreshGrid event; delete removes the record and then its
 * detail rows, reloads, and writes a log entry.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using JALVIVIK.Common;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;
using Sunny.UI;

namespace JALVIVIK.WinForms
{
    /// <summary>
    /// 菜谱
    /// </summary>
    public partial class FrmWeeklyMenu : PageSingle
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmWeeklyMenu()
        {
            InitializeComponent();

            // The pickers start from the inherited QueryStartDate and QueryEndDate, not from the
            // fixed values set in the designer.
            dateStart.Value = QueryStartDate;
            dateEnd.Value = QueryEndDate;

            // When the form narrows, the flow panel wraps pnlKeyWord onto a second row at the same
            // X as pnlDate; pnlTop then takes twice its minimum height, so a minimum of 34 gives
            // 68, and it drops back once both panels share one row.
            this.SizeChanged += (s, e) =>
            {
                if (pnlDate.Location.X == pnlKeyWord.Location.X)
                {
                    pnlTop.Height = pnlTop.MinimumSize.Height * 2;
                }
                else
                {
                    pnlTop.Height = pnlTop.MinimumSize.Height;
                }
            };

            // Each key is a column name that GetList inserts as t.<key>; the empty key means no
            // date filter.
            BindingDataToComboBox(cbQueryDate, new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("","禁用"),
                new KeyValuePair<string, string>("StartDate", "起始日期"),
                new KeyValuePair<string, string>("EndDate","结束日期"),
                new KeyValuePair<string, string>("ModifyDate","操作时间"),
            }, "key", "value");
            // Index 0 is the empty key, so the list first loads without a date condition.
            cbQueryDate.SelectedIndex = 0;

            // The key is inserted into the keyword condition, giving t.MenuName.
            BindingDataToComboBox(cbKeyWord, new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("MenuName", "菜谱名称"),
            }, "key", "value");
            cbKeyWord.SelectedIndex = 0;

            // Index 0 is exact match; GetList switches to a LIKE match only at index 1.
            cbKeyWordSec.SelectedIndex = 0;

            // pnlTop.Visible is set after ShowMoreQuery, so the filter row stays visible whatever
            // that setter does.
            ShowMoreQuery = false;
            pnlTop.Visible = true;
        }

        /// <summary>
        /// 页面初始化
        /// </summary>
        public override void InitializeData()
        {
            TreeType = -1;
            UISymbolButton btnDetails = new UISymbolButton()
            {
                Name = "btnDetails",
                Symbol = 61643,
                Text = "详情",
                FillColor = Color.FromArgb(3, 169, 153),
                RectColor = Color.FromArgb(3, 169, 153),
                FillSelectedColor = Color.FromArgb(3, 146, 133),
                RectSelectedColor = Color.FromArgb(3, 146, 133),
                FillPressColor = Color.FromArgb(3, 146, 133),
                RectPressColor = Color.FromArgb(3, 146, 133),
                FillHoverColor = Color.FromArgb(3, 185, 168),
                RectHoverColor = Color.FromArgb(3, 185, 168),
                Size = new Size(75, 35),
                Font = new Font("微软雅黑", 12F),
                Style = UIStyle.Custom,
                StyleCustomMode = true,
                Cursor = System.Windows.Forms.Cursors.Hand,
            };
            // The detail form is initialized behind the wait form, which is hidden before
            // ShowDialog because ShowDialog blocks until the detail form closes.
            btnDetails.Click += (s, e) =>
            {
                if (GridSelected is WeeklyMenu_Info tempInfo)
                {
                    try
                    {
                        // 显示等待窗口
                        UIWaitFormService.ShowWaitForm("努力加载中...");

                        FrmWeeklyMenuDetailsEdit frm = new FrmWeeklyMenuDetailsEdit()
                        {
                            Text = "菜谱详情",
                            WeeklyMenuEntity = tempInfo,
                        };
                        frm.Initialize();

                        HideWaitForm();
                        frm.ShowDialog();
                    }
                    catch (Exception ex)
                    {
                        // Hiding here as well keeps a failure in Initialize from leaving the wait
                        // form open.
                        HideWaitForm();
                        ShowException(s, ex);
                    }
                }
                else
                {
                    ShowWarningTip(this, "请选择操作项");
                }
            };
            flPnlLeft.Controls.Add(btnDetails);
            // The toolbar grows by the button width plus 10, so a 75-wide button adds 85.
            flPnlLeft.Width += btnDetails.Width + 10;

            UISymbolButton btnLoad = new UISymbolButton
            {
                Name = "btnLoad",
                Symbol = 61587,
                Style = UIStyle.Green,
                StyleCustomMode = true,
                Text = "导入",
                Font = new Font("微软雅黑", 12F),
                Size = new Size(75, 35),
                Cursor = System.Windows.Forms.Cursors.Hand,
            };
            btnLoad.Click += (s, e) =>
            {
                FrmWeeklyMenuLoad frm = new FrmWeeklyMenuLoad();
                // Only an OK result resets to page 1, syncs the paginator, and reloads.
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    Offset = 1;
                    myPagination.CurrPage = Offset;
                    GetList(Offset, Limit);
                }
            };
            flPnlLeft.Controls.Add(btnLoad);
            flPnlLeft.Width += btnLoad.Width + 10;

            // The base call runs after both buttons are added, and FieldList is cleared after it,
            // so the five entries below replace any fields the base added.
            base.InitializeData();

            FieldList.Clear();
            FieldList.Add(new FieldInfo()
            {
                Field = "MenuName",
                Title = "菜谱名称",
            });
            FieldList.Add(new FieldInfo()
            {
                Field = "StartDate",
                Title = "起始日期",
                Format = "yyyy-MM-dd",
                Width = 140
            });
            FieldList.Add(new FieldInfo()
            {
                Field = "EndDate",
                Title = "结束日期",
                Format = "yyyy-MM-dd",
                Width = 140
            });
            FieldList.Add(new FieldInfo()
            {
                Field = "OperatorName",
                Title = "操作员",
                Width = 200
            });
            FieldList.Add(new FieldInfo()
            {
                Field = "ModifyDate",
                Title = "操作时间",
                Format = "yyyy-MM-dd HH:mm:ss",
                Width = 165
            });
        }

        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void BtnAdd_Click(object sender, EventArgs e)
        {
            FrmWeeklyMenuEdit frm = new FrmWeeklyMenuEdit()
            {
                Text = "新增菜谱"
            };
            // The reload depends on RefreshGrid from the edit form, not on the dialog result, so
            // the grid refreshes each time that event fires.
            frm.RefreshGrid += Frm_RefreshGrid;

            if (frm.ShowDialog() == DialogResult.OK)
            {
            }
        }
        private void Frm_RefreshGrid(object sender, EventArgs e)
        {
            GetList(Offset, Limit);
        }

        /// <summary>
        /// 编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void BtnEdit_Click(object sender, EventArgs e)
        {
            // The base EditValidated check must pass and the selection must be a WeeklyMenu_Info;
            // otherwise only a warning is shown.
            if (EditValidated() && GridSelected is WeeklyMenu_Info tempInfo)
            {
                FrmWeeklyMenuEdit frm = new FrmWeeklyMenuEdit(tempInfo)
                {
                    Text = "编辑菜谱"
                };
                frm.RefreshGrid += Frm_RefreshGrid;

                if (frm.ShowDialog() == DialogResult.OK)
                {
                }
            }
            else
            {
                ShowWarningTip(this, "请选择编辑项");
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void BtnDelete_Click(object sender, EventArgs e)
        {
            if (DeleteValidated() && GridSelected is WeeklyMenu_Info tempInfo)
            {
                // Cancelling returns before the delete and before the log entry.
                if (!QueryMessage(sender, "确认要删除？"))
                {
                    return;
                }

                // The detail rows for this ID are deleted only after the main delete returns true;
                // on false they stay untouched.
                bool tempCheck = Create<IWeeklyMenuWcfService>().Delete(tempInfo.ID);
                if (tempCheck)
                {
                    Create<IWeeklyMenuWcfService>().ExecuteSql($"delete from WeeklyMenuDetails_Info where WeeklyMenuID = '{tempInfo.ID}'");

                    ShowSuccessTip(this, "删除成功！");
                    GetList(Offset, Limit);
                }
                else
                {
                    ShowWarningTip(this, "删除失败！");
                }

                // The log is written on success and on failure, with the menu name and the
                // outcome.
                WriteLog("删除", $"删除菜谱：{tempInfo.MenuName}，操作状态:{(tempCheck ? "成功" : "失败")}");
            }
            else
            {
                ShowWarningTip(this, "请选择编辑项");
            }
        }

        #region GetList 加载列表
        /// <summary>
        /// 获取列表
        /// </summary>
        /// <param name="offset"></param>
        /// <param name="limit"></param>
        protected override object GetList(int offset, int limit)
        {
            try
            {
                // 获取查询条件
                queryWhere.Clear();
                // 1=1 lets every later filter begin with " and", and only rows with IsEnabled=1
                // are listed.
                queryWhere.Append("1=1 and t.IsEnabled=1");

                // Newest ModifyDate first, unless a date column is chosen below.
                Orderby = "t.ModifyDate desc";

                // 查询时间
                if (!cbQueryDate.SelectedValue.IsNullOrEmptyEx())
                {
                    // With StartDate chosen, this appends " and (t.StartDate between A and B)",
                    // where A and B are the picker texts after ConvertDateValueFormat; the order
                    // then becomes "t.StartDate desc".
                    queryWhere.Append($" and (t.{cbQueryDate.SelectedValue} between {Create<IReportWcfService>().ConvertDateValueFormat(dateStart.Text)}" +
                        $" and {Create<IReportWcfService>().ConvertDateValueFormat(dateEnd.Text)})");

                    Orderby = $"t.{cbQueryDate.SelectedValue} desc";
                }

                // 检索条件
                if (!string.IsNullOrEmpty(txtKeyWord.Text))
                {
                    // Index 1 wraps the text in % for LIKE, any other index compares with =;
                    // single quotes in the text are doubled, so O'Neil becomes O''Neil inside the
                    // literal.
                    if (cbKeyWordSec.SelectedIndex == 1)
                    {
                        queryWhere.Append($" and t.{cbKeyWord.SelectedValue} like '%{txtKeyWord.Text.Replace("'", "''")}%'");
                    }
                    else
                    {
                        queryWhere.Append($" and t.{cbKeyWord.SelectedValue}='{txtKeyWord.Text.Replace("'", "''")}'");
                    }
                }

                // Item1 is the total count that sizes the paginator, and Item2 holds the rows of
                // the requested page, which are converted to WeeklyMenu_Info objects for the
                // binding source.
                Tuple<int, DataTable> tuple = Create<IWeeklyMenuWcfService>().GetDataTable(queryWhere.ToString(), Orderby, Groupby, offset, limit, true);
                myPagination.CurrPage = offset;
                myPagination.Count = tuple.Item1;
                bindingSource.DataSource = WeeklyMenu_Info.ToList(tuple.Item2);

                return tuple;
            }
            catch (Exception ex)
            {
                // On failure the exception is shown and null is returned, so the grid and the
                // paginator keep their previous contents.
                this.ShowException(this, ex);
                return null;
            }
        }
        #endregion

        #region Grid_CellFormatting
        /// <summary>
        /// The base formatting runs first; an IsEnabled value of 0 or 1 then becomes a label, any
        /// other number becomes empty, and null values are left as they are.
        /// </summary>
        protected override void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            base.Grid_CellFormatting(sender, e);
            if (e.Value != null)
            {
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
            }
        }
        #endregion

        /// <summary>
        /// The designer's component container is disposed first, then the base releases the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
