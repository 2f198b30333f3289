/*
 * Builds a paged report of food ratings and shows it in a grid. The constructor and InitializeData
 * set up the date range, the keyword selectors, the card-read button and the column list. GetList
 * turns that column list, the date range, the keyword and the extra conditions into select, where
 * and order-by text for one report service call. FileType and PrintFileType pick the path for the
 * result: export to file, print, or on-screen display, where each row's photo files are fetched
 * and added as images. The more-conditions popup fills MoreCondition and runs the query again.
 */
using JALVIVIK.Common;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EVRIREX.DriveLib;

namespace JALVIVIK.WinForms
{
    public partial class FrmFoodScoreReport : PageReport
    {
        public FrmFoodScoreReport()
        {
            InitializeComponent();
            // The designer sets ShowMoreQuery to true, and it is switched back off here after
            // InitializeComponent runs.
            ShowMoreQuery = false;
            dateStart.Value = QueryStartDate;
            dateEnd.Value = QueryEndDate;
            // When the flow panel is too narrow, it wraps pnlKeyWord under pnlDate, so both panels
            // share the same X. The top bar then doubles its minimum height to show the second
            // row, and drops back to one row otherwise.
            SizeChanged += (s, e) =>
            {
                if (pnlDate.Location.X == pnlKeyWord.Location.X)
                {
                    pnlTop.Height = pnlTop.MinimumSize.Height * 2;
                }
                else {
                    pnlTop.Height = pnlTop.MinimumSize.Height;
                }
            };
            // Rows are made tall so that the photo images added in GetList are big enough to see.
            grid.RowTemplate.Height = 100;
        }

        public override void InitializeData()
        {
            //添加查询下拉框
            BindingDataToComboBox(cbQueryDate, new List<KeyValuePair<string, string>>() { new KeyValuePair<string, string>("CreateDate", "记录时间"), new KeyValuePair<string, string>("", "禁用") }, "key", "value");
            // Index 0 selects CreateDate, so the date filter is on by default. The empty key turns
            // it off, because GetList skips the date condition when SelectedValue is empty.
            cbQueryDate.SelectedIndex = 0;
            // Each key is put straight after "t." in the where clause, so every key must be a
            // column of the report query.
            BindingDataToComboBox(cbKeyWord, new List<KeyValuePair<string, string>>()
            {
                new KeyValuePair<string, string>("MemberCardNo","卡号"), new KeyValuePair<string, string>("MemberCardSN","卡序列号"),
                new KeyValuePair<string, string>("MemberNo","人员编号"), new KeyValuePair<string, string>("MemberName","人员姓名"),
                new KeyValuePair<string, string>("IDNO","证件号"),new KeyValuePair<string, string>("FoodNo","菜品编号"),
                new KeyValuePair<string, string>("FoodName","菜品名称"),new KeyValuePair<string, string>("CanteenName","食堂名称"),
                new KeyValuePair<string, string>("CookingChef","炒菜师傅")
            }, "key", "value");
            cbKeyWord.SelectedIndex = 0;
            // Index 0 is an exact match. Index 1 switches GetList from "=" to LIKE.
            cbKeyWordSec.SelectedIndex = 0;

            //添加刷卡事件
            btnReadCard.Click += (s, e) =>
            {
                try
                {
                    Cursor = Cursors.WaitCursor;
                    // The button stays disabled until the finally block, so a second click cannot
                    // start a read while one is running.
                    btnReadCard.Enabled = false;
                    // Reader parameters are applied before InitData and ReadCard on each click.
                    SetXFCardFactoryParameters();
                    (XFCardFactory.Instance as FKQ).InitData();
                    // HLReverse defaults to 0 when SysParameters is null.
                    var result = XFCardFactory.Instance.ReadCard(SysParameters?.HLReverse ?? 0);
                    // On success, the text box gets the card value that matches the selected key.
                    // Keys the card cannot supply, such as FoodName, are switched to card number.
                    if (result == true)
                    {
                        (XFCardFactory.Instance as FKQ).Beep(1);
                        if ("MemberCardNo".Equals(cbKeyWord.SelectedValue.ToStringEx(), StringComparison.OrdinalIgnoreCase))
                        {
                            txtKeyWord.Text = XFCardFactory.Instance.CardNO;
                        }
                        else if ("MemberCardSN".Equals(cbKeyWord.SelectedValue.ToStringEx(), StringComparison.OrdinalIgnoreCase))
                        {
                            txtKeyWord.Text = XFCardFactory.Instance.CardID;
                        }
                        else if ("MemberName".Equals(cbKeyWord.SelectedValue.ToStringEx(), StringComparison.OrdinalIgnoreCase))
                        {
                            txtKeyWord.Text = XFCardFactory.Instance.UserName;
                        }
                        else
                        {
                            cbKeyWord.SelectedValue = "MemberCardNo";
                            txtKeyWord.Text = XFCardFactory.Instance.CardNO;
                        }
                    }
                    else
                    {
                        // Even when the read fails, a serial number may still be there. The search
                        // then falls back to MemberCardSN with that value.
                        if (!string.IsNullOrEmpty(XFCardFactory.Instance.CardID))
                        {
                            (XFCardFactory.Instance as FKQ).Beep(1);
                            cbKeyWord.SelectedValue = "MemberCardSN";
                            txtKeyWord.Text = XFCardFactory.Instance.CardID;
                        }
                        else
                        {
                            // With no card data at all, a tip shows for 1000 ms and focus returns
                            // to the text box so the keyword can be typed.
                            ShowErrorTip(this, btnReadCard.Text + "失败", 1000);
                            txtKeyWord.Focus();
                        }
                    }
                }
                catch (Exception ex)
                {
                    ShowException(s, ex);
                }
                finally
                {
                    Cursor = Cursors.Default;
                    btnReadCard.Enabled = true;
                }
            };

            // FieldList is cleared after the base call, so the list below alone defines the grid
            // columns.
            base.InitializeData();
            //添加标题列
            FieldList.Clear();
            // RowIndex is skipped when GetList builds the select list. It only numbers the rows on
            // screen.
            FieldList.Add(new FieldInfo() { Field = "RowIndex", Title = "", Width = 40, Frozen = true });
            FieldList.Add(new FieldInfo() { Field = "MemberNo", Title = "人员编号", Width = 150 });
            FieldList.Add(new FieldInfo() { Field = "MemberName", Title = "人员姓名", Width = 150 });
            FieldList.Add(new FieldInfo() { Field = "CanteenName", Title = "食堂名称", Width = 140 });
            FieldList.Add(new FieldInfo() { Field = "FoodNo", Title = "菜品编号", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "FoodName", Title = "菜品名称", Width = 140 });
            // Stored as a number from 0 to 5. GetList turns it into star text with a CASE
            // expression.
            FieldList.Add(new FieldInfo() { Field = "Satisfaction", Title = "菜品星评", Width = 140 });
            FieldList.Add(new FieldInfo() { Field = "DishEvaluation", Title = "评价描述", });
            // The three image columns are not selected by name. GetList selects UploadPic1 to
            // UploadPic3, and on screen it adds these as Image columns filled from the fetched
            // files.
            FieldList.Add(new FieldInfo() { Field = "UploadPicImg1", Title = "上传照片1", IsImgCol = true, Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "UploadPicImg2", Title = "上传照片2", IsImgCol = true, Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "UploadPicImg3", Title = "上传照片3", IsImgCol = true, Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "CookingChef", Title = "炒菜师傅", Width = 140 });
            FieldList.Add(new FieldInfo() { Field = "GroundingDate", Title = "上架日期", Width = 140, Format="yyyy-MM-dd" });
            FieldList.Add(new FieldInfo() { Field = "CreateDate", Title = "记录时间", Width = 165, Format = "yyyy-MM-dd HH:mm:ss" });
            FieldList.Add(new FieldInfo() { Field = "Remarks", Title = "备注", });
        }

        protected override void BtnMore_MouseEnter(object sender, EventArgs e)
        {
            base.BtnMore_MouseEnter(sender, e);
            // The popup is built once and then reused on later mouse entries.
            if (M_frmAnchor == null)
            {
                if (M_frmAnchor == null)
                {
                    var list = new QueryConditions(8);
                    // The popup raises DoQuery with the condition dictionary as its sender. The
                    // handler hides the popup, replaces MoreCondition with those pairs and runs
                    // the query. The sender and e passed on are the ones captured from the first
                    // mouse entry.
                    list.DoQuery += (s, ev) =>
                    {
                        if (M_frmAnchor?.Visible ?? false) M_frmAnchor?.Hide();
                        MoreCondition.Clear();
                        var temp = s as Dictionary<string, string>;
                        if (temp != null)
                        {
                            // MoreCondition was just cleared, so this union copies temp into a new
                            // dictionary.
                            MoreCondition = MoreCondition.Union(temp).ToDictionary(k => k.Key, v => v.Value);
                        }
                        BtnQuery_Click(sender, e);
                    };
                    M_frmAnchor = new FrmAnchor(flowLayoutPanel1, list);
                    M_frmAnchor.KeyPreview = true;
                    M_frmAnchor.BackColor = flowLayoutPanel1.BackColor;
                    M_frmAnchor.Width = flowLayoutPanel1.Width;
                    // Hiding the popup by any means runs the same code as the mouse leaving the
                    // button.
                    M_frmAnchor.VisibleChanged += (s, ve) =>
                    {
                        if (!M_frmAnchor.Visible)
                        {
                            BtnMore_MouseLeave(sender, e);
                        }
                    };
                }
            }
            if (M_frmAnchor?.Visible == false)
            {
                // The width is reset to the form width each time the popup is shown.
                M_frmAnchor.Width = this.Width;
                M_frmAnchor.Show();
            }
        }

        /// <summary>
        /// 获取数据
        /// </summary>
        /// <param name="offset"></param>
        /// <param name="limit"></param>
        /// <returns></returns>
        protected override object GetList(int offset, int limit)
        {
            try
            {
                // The select list is rebuilt on every call, so changes to column visibility take
                // effect on the next query.
                QueryField.Clear();
                //列表需要List图片(如果导出或打印不用从设备中获取图片文件)
                var temp = true;
                // Export and print use the column titles as aliases so the output headers are
                // readable. The screen path keeps field names so the grid columns can bind.
                if (!string.IsNullOrEmpty(FileType) || !string.IsNullOrEmpty(PrintFileType))
                {
                    // For RecordType 2 or 3, IndexMin and IndexMax replace the current page as
                    // offset and limit.
                    if (RecordType == 2 || RecordType == 3)
                    {
                        offset = IndexMin;
                        limit = IndexMax;
                        temp = false;
                    }
                    foreach (var item in FieldList)
                    {
                        // Helper columns and hidden columns are never queried.
                        if (item.Field.Equals("RowIndex", StringComparison.OrdinalIgnoreCase) || item.Field.Equals("RowCheck", StringComparison.OrdinalIgnoreCase) || !item.Visible)
                        {
                            continue;
                        }
                        if (item.Field.Equals("Satisfaction", StringComparison.OrdinalIgnoreCase))
                        {
                            // For example, a stored 3 comes out as '3星' under the alias 菜品星评.
                            QueryField.AppendFormat("case t.{0} when 0 then '未评分' when 1 then '1星' when 2 then '2星' when 3 then '3星' when 4 then '4星' when 5 then '5星' end as '{1}',", item.Field, item.Title);
                        }
                        else if (item.Field.Equals("UploadPicImg1", StringComparison.OrdinalIgnoreCase) || item.Field.Equals("UploadPicImg2", StringComparison.OrdinalIgnoreCase) || item.Field.Equals("UploadPicImg3", StringComparison.OrdinalIgnoreCase))
                        {
                            // For example, UploadPicImg2 becomes "t.UploadPic2 as '上传照片2'", which
                            // exports the stored file reference rather than an image.
                            QueryField.AppendFormat("t.{0} as '{1}',", item.Field.Replace("Img", ""), item.Title);
                        }
                        else
                        {
                            QueryField.AppendFormat("t.{0} as '{1}',", item.Field, item.Title);
                        }
                    }
                }
                else
                {
                    //获取全部可视的字段及别名
                    foreach (var item in FieldList)
                    {
                        if (item.Field.Equals("RowIndex", StringComparison.OrdinalIgnoreCase) || item.Field.Equals("RowCheck", StringComparison.OrdinalIgnoreCase) || !item.Visible)
                        {
                            continue;
                        }
                        if (item.Field.Equals("Satisfaction", StringComparison.OrdinalIgnoreCase))
                        {
                            // The alias stays Satisfaction, so the grid column still binds even
                            // though it now holds text.
                            QueryField.AppendFormat("case t.{0} when 0 then '未评分' when 1 then '1星' when 2 then '2星' when 3 then '3星' when 4 then '4星' when 5 then '5星' end as '{0}',", item.Field);
                        }
                        else if (item.Field.Equals("UploadPicImg1", StringComparison.OrdinalIgnoreCase) || item.Field.Equals("UploadPicImg2", StringComparison.OrdinalIgnoreCase) || item.Field.Equals("UploadPicImg3", StringComparison.OrdinalIgnoreCase))
                        {
                            // Only the raw UploadPic1 to UploadPic3 columns are selected here. The
                            // image columns are added to the table after the service call.
                            QueryField.AppendFormat("t.{0},", item.Field.Replace("Img",""));
                        }
                        else
                        {
                            QueryField.AppendFormat("t.{0},", item.Field);
                        }
                    }
                }

                queryWhere.Clear();
                queryWhereEx.Clear();
                // Starting with "1=1" lets every later condition begin with " and ".
                queryWhere.Append("1=1");
                queryWhereEx.Append("1=1");

                // Rows are ordered newest first by CreateDate unless a date column is chosen
                // below.
                Orderby = "t.CreateDate desc";
                if (!cbQueryDate.SelectedValue.IsNullOrEmptyEx())
                {
                    // The service formats the date text and the column expression for its own SQL.
                    // The range uses the pickers' Text, while the service call below gets their
                    // Value.
                    queryWhere.AppendFormat(" and ({2} between {0} and {1})", Create<IReportWcfService>().ConvertDateValueFormat(dateStart.Text), Create<IReportWcfService>().ConvertDateValueFormat(dateEnd.Text), Create<IReportWcfService>().ConvertDateFormat($"t.{cbQueryDate.SelectedValue}"));
                    Orderby = string.Format("t.{0} desc",cbQueryDate.SelectedValue);
                }
                //添加左上角查询条件
                if (!string.IsNullOrEmpty(txtKeyWord.Text))
                {
                    // Single quotes are doubled so the keyword stays inside the SQL string
                    // literal.
                    var keyWord = txtKeyWord.Text.Replace("'", "''");
                    // For example, key MemberName, fuzzy, text Li gives " and t.MemberName like
                    // '%Li%'".
                    if (cbKeyWordSec.SelectedIndex == 1)
                    {
                        queryWhere.AppendFormat(" and t.{0} like '%{1}%'", cbKeyWord.SelectedValue, keyWord);
                    }
                    else
                    {
                        queryWhere.AppendFormat(" and t.{0}='{1}'", cbKeyWord.SelectedValue, keyWord);
                    }
                }
                //添加更多查询条件
                //部门
                foreach (var item in MoreCondition.Keys)
                {
                    // Only the Satisfaction and OrgID keys become conditions. Other keys, such as
                    // the OrgIDSub flag, are only read as companions or skipped.
                    if (item == "Satisfaction")
                    {
                        queryWhere.AppendFormat(" and t.{0}='{1}'", item, (MoreCondition[item] ?? "").Replace("'", "''"));
                    }
                    else if (item == "OrgID")
                    {
                        // When OrgIDSub is "1", sub-organisations are included through
                        // GetPermissionsListByOrg, and its returned builder replaces queryWhere.
                        if (MoreCondition[item + "Sub"] == "1")
                        {
                            queryWhere = GetPermissionsListByOrg(queryWhere, MoreCondition[item], $"t.{item}");
                        }
                        else
                        {
                            queryWhere.AppendFormat(" and t.{0}='{1}'", item, (MoreCondition[item] ?? "").Replace("'", "''"));
                        }
                    }
                }
                // RecordCount is passed by ref, so the call can update it with the total count
                // that the pagination shows. The trailing comma is trimmed from the select list.
                DataTable list = Create<IReportWcfService>().GetReportByPage("GetFoodScore", dateStart.Value, dateEnd.Value, queryWhereEx.ToString(), QueryField.ToString().Trim(','), queryWhere.ToString(), Orderby, Groupby, offset, limit, ref RecordCount, temp);

                if (!string.IsNullOrEmpty(FileType))
                {
                    // The date range goes in the header only when the date filter is on. Otherwise
                    // the header shows just the label.
                    var headerEx = (!cbQueryDate.SelectedValue.IsNullOrEmptyEx() ? string.Format("查询日期：{0:yyyy-MM-dd HH:mm:ss}~{1:yyyy-MM-dd HH:mm:ss}||", dateStart.Value, dateEnd.Value) : "查询日期：||");
                    LoadingDataToFile(list, Text, "", FileType, "", headerEx, "");
                }
                else if (!string.IsNullOrEmpty(PrintFileType))
                {
                    // Printing with no rows shows a 1000 ms warning and returns null without
                    // calling PrintReport.
                    if (list == null || list.Rows.Count == 0)
                    {
                        ShowWarningTip(this, "打印失败【无数据】", 1000);
                        return null;
                    }
                    // The template reads the table named ReportData, and the dictionary supplies
                    // its header values.
                    list.TableName = "ReportData";

                    var dic = new Dictionary<string, string>
                    {
                        ["ReportName"] = Text,
                        ["QueryDate"] = (!cbQueryDate.SelectedValue.IsNullOrEmptyEx() ? string.Format("查询日期：{0:yyyy-MM-dd HH:mm:ss}~{1:yyyy-MM-dd HH:mm:ss}", dateStart.Value, dateEnd.Value) : "查询日期："),
                        ["CountType"] = "",
                        ["OperatorName"] = "制表人：" + CurrentUser.UserModel?.UserName
                    };
                    PrintReport(PrintFileTemplate, PrintFileType, list, dic);
                }
                else
                {
                    #region 图片加载
                    // Images are loaded only on the display path. Each stored reference is fetched
                    // from the service and converted to an Image.
                    if (list != null)
                    {
                        list.Columns.Add("UploadPicImg1", typeof(Image));
                        list.Columns.Add("UploadPicImg2", typeof(Image));
                        list.Columns.Add("UploadPicImg3", typeof(Image));

                        foreach (DataRow row in list.Rows)
                        {
                            // The Contains check covers a photo column that was hidden and so
                            // never selected.
                            if (list.Columns.Contains("UploadPic1") && !row["UploadPic1"].IsNullOrEmptyEx())
                                row["UploadPicImg1"] = Create<IReportWcfService>().GetImageFile(row["UploadPic1"].ToStringEx()).ConvertStringToImage();
                            if (list.Columns.Contains("UploadPic2") && !row["UploadPic2"].IsNullOrEmptyEx())
                                row["UploadPicImg2"] = Create<IReportWcfService>().GetImageFile(row["UploadPic2"].ToStringEx()).ConvertStringToImage();
                            if (list.Columns.Contains("UploadPic3") && !row["UploadPic3"].IsNullOrEmptyEx())
                                row["UploadPicImg3"] = Create<IReportWcfService>().GetImageFile(row["UploadPic3"].ToStringEx()).ConvertStringToImage();
                        }
                    }
                    #endregion
                    // CurrPage receives the offset that GetList was called with.
                    myPagination.CurrPage = offset;
                    myPagination.Count = RecordCount;
                    bindingSource.DataSource = list;
                }
                return list;
            }
            catch (Exception ex)
            {
                this.ShowException(this, ex);
                return null;
            }
            finally
            {
                // Both types are reset even after an exception, so the next call goes to the
                // on-screen path unless a caller sets one again.
                PrintFileType = "";
                FileType = "";
            }
        }

        protected override void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Base formatting runs first, and the DBNull check below sees the value it leaves.
            base.Grid_CellFormatting(sender, e);
            //未上传照片：Mono 绘制图片列时不接受 DBNull，按空图显示
            if (e.Value is System.DBNull && grid.Columns[e.ColumnIndex] is DataGridViewImageColumn) e.Value = null;
            if (!object.Equals(e.Value, null) && !object.Equals(e.Value, System.DBNull.Value))
            {
                if (grid.Columns[e.ColumnIndex].DataPropertyName == "UploadPic1" || grid.Columns[e.ColumnIndex].DataPropertyName == "UploadPic2" || grid.Columns[e.ColumnIndex].DataPropertyName == "UploadPic3")
                {
                }
            }
        }
    }
}
