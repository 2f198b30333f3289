/*
 * Edits the counter (POS) setup of one business. The business-aware constructor fills the name,
 * phone and counter-count fields. Initialize then defines the grid columns and calls GetList,
 * which loads the business's counters into CounterList, the grid and the POS id textbox. Saving
 * validates the inputs and posts them to a remote unified-service endpoint. On a "Y" result it
 * inserts or updates Counter_Info rows from the response, updates the business and reloads the
 * list. BusinessEntity and CounterList are shared by every step; whether CounterList is empty
 * decides between the create request and the update request.
 */
using JALVIVIK.Common;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Text.RegularExpressions;

namespace JALVIVIK.WinForms
{
    public partial class FrmCounterEdit : FrmPopup
    {
        #region 设置属性
        /// <summary>
        /// Filters the counter query and supplies the BusinessID for new counters. When it is null,
        /// GetList loads every counter and save stops at its first check.
        /// </summary>
        public Business_Info BusinessEntity { get; set; }
        /// <summary>
        /// Filled by GetList. When it is null or empty, save sends the BUS001 request; otherwise it
        /// sends BUS002. The response is matched against these entries to decide between insert and
        /// update.
        /// </summary>
        private IList<Counter_Info> CounterList;
        #endregion

        #region 构造函数
        /// <summary>
        /// Column definitions read by IniGridColumn. They are rebuilt on each Initialize call.
        /// </summary>
        private readonly List<FieldInfo> FieldList = new List<FieldInfo>();

        public FrmCounterEdit()
        {
            InitializeComponent();
            // Binds the pairs 1 and 0 by their "key" and "value" members, so SelectedValue yields
            // the int that save stores in IsEnabled.
            this.BindingDataToComboBox(cbStatus, new List<KeyValuePair<int, string>> { new KeyValuePair<int, string>(1, "生效"), new KeyValuePair<int, string>(0, "失效") }, "key", "value");
            // Index 0 is the pair with key 1, so the status defaults to enabled until the user
            // changes it.
            cbStatus.SelectedIndex = 0;

            grid.GridColor = Color.FromArgb(73, 182, 185);
            grid.RectColor = Color.FromArgb(73, 182, 185);
            grid.AutoGenerateColumns = false;
            grid.AllowUserToAddRows = false;
            grid.ShowGridLine = true;
            grid.ReadOnly = true;

            grid.CellFormatting += this.Grid_CellFormatting;
            grid.CellPainting += this.Grid_CellPainting;
            grid.CellClick += this.Grid_CellClick;

            // The designer's "创建" button is routed to the save handler; it creates or updates
            // depending on CounterList.
            btnAdd.Click += this.btnSave_Click;
        }
        /// <summary>
        /// Chains to the parameterless constructor so all controls exist before they are filled. A
        /// null PosCount shows as 0, which save rejects until the user enters a positive count.
        /// </summary>
        public FrmCounterEdit(Business_Info info) : this()
        {
            BusinessEntity = info;
            if (BusinessEntity != null)
            {
                this.txtBusinessName.Text = BusinessEntity.BusinessName;
                this.txtMobile.Text = BusinessEntity.ContactPhp;
                this.txtPosAmount.IntValue = BusinessEntity.PosCount ?? 0;
            }
        }
        #endregion

        #region 初始化
        public override void Initialize()
        {
            base.Initialize();

            // Clearing first keeps repeated Initialize calls from adding every column twice.
            FieldList.Clear();//去掉重复项

            // A Width of 0 makes IniGridColumn use a fill column with a 100-pixel minimum. A
            // positive Width fixes the column at that size.
            FieldList.Add(new FieldInfo { Field = "MerchantNo", Title = "商家号", Width = 0 });
            FieldList.Add(new FieldInfo { Field = "PosID", Title = "商户柜台号", Width = 0 });
            FieldList.Add(new FieldInfo { Field = "VPosID", Title = "商家柜台号", Width = 0 });
            FieldList.Add(new FieldInfo { Field = "IsEnabled", Title = "状态", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "OperatorName", Title = "操作员", Width = 200 });
            FieldList.Add(new FieldInfo { Field = "ModifyDate", Title = "操作时间", Width = 165, Format = "yyyy-MM-dd HH:mm:ss" });

            // Columns must exist before GetList binds data, because AutoGenerateColumns is off and
            // cells are matched through DataPropertyName.
            IniGridColumn();//初始化表头
            GetList();
        }
        #endregion

        #region 数据查询
        /// <summary>
        /// Builds a filter that starts with "1=1" so each condition can be appended with " and ",
        /// then orders by ModifyDate, newest first. Returns the raw DataTable, or null after
        /// showing the exception.
        /// </summary>
        private object GetList()
        {
            try
            {
                StringBuilder queryString = new StringBuilder();
                string order = "t.ModifyDate desc";

                queryString.Append("1=1 ");
                if (BusinessEntity != null)
                {
                    queryString.AppendFormat(" and t.BusinessID='{0}'", BusinessEntity.ID);
                }

                queryString.Append(" order by ").Append(order);

                DataTable dataSource = Create<ICounterWcfService>().GetDataTable(queryString.ToString(), "");

                this.CounterList = Counter_Info.ToList(dataSource);

                // The null-conditional makes a null list compare false. For counters with PosID
                // "A1" and "B2" the loop builds "A1,B2,", and TrimEnd drops the final comma.
                if (CounterList?.Count > 0)
                {
                    StringBuilder posIds = new StringBuilder();
                    foreach (Counter_Info counter in CounterList)
                    {
                        posIds.AppendFormat("{0},", counter.PosID);
                    }
                    this.txtPosIds.Text = posIds.ToString().TrimEnd(',');
                    // The status panel starts hidden in the designer. It appears only once
                    // counters exist, which is also the only case where save sends STATUS.
                    this.pnlStatus.Visible = true;
                }


                // Rebinding refreshes the grid and resets bindingSource.Current.
                bindingSource.DataSource = CounterList;
                return dataSource;
            }
            catch (Exception ex)
            {
                this.ShowException(this, ex);
                return null;
            }
        }
        /// <summary>
        /// Turns IsEnabled 0 into "失效" and 1 into "生效"; any other number shows blank. Null cells
        /// and all other columns keep their value.
        /// </summary>
        private void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.Value != null)
            {
                string field = grid.Columns[e.ColumnIndex].DataPropertyName;
                if (field == "IsEnabled")
                {
                    switch (Convert.ToInt32(e.Value))
                    {
                        case 0: e.Value = "失效"; break;
                        case 1: e.Value = "生效"; break;
                        default: e.Value = ""; break;
                    }
                    return;
                }
            }
        }
        private void Grid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Negative row indexes are header cells, which carry no row number.
            int RowNo = e.RowIndex;
            if (RowNo < 0) return;

            // Acts only when the grid has a column named "RowIndex". It writes the 1-based
            // position, so row 0 shows 1.
            if (grid.Columns.Contains("RowIndex") && !Equals(grid.Rows[RowNo].Cells["RowIndex"].Value, RowNo + 1))//值相同时不再赋值，避免重绘循环
            {
                grid.Rows[RowNo].Cells["RowIndex"].Value = RowNo + 1;
            }
        }
        /// <summary>
        /// Empty virtual hook subscribed to CellClick; derived forms can override it to react to
        /// clicks.
        /// </summary>
        protected virtual void Grid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }
        /// <summary>
        /// Builds one column per visible FieldInfo. The column type comes from the checkbox, button
        /// or image flag, with a text column otherwise. Width, freezing, sorting and format are
        /// then applied. colIndex counts only visible columns and is used as the header position
        /// for the checkbox overlay.
        /// </summary>
        private void IniGridColumn()
        {
            grid.ClearColumns();
            this.Init();
            int colIndex = 0;
            int totalWidth = 0;
            foreach (FieldInfo col in FieldList)
            {
                if (!col.Visible) continue;

                DataGridViewColumn newCol = null;

                if (col.IsCheckBoxCol)
                {
                    newCol = grid.AddCheckBoxColumn(col.Title, col.Field, 100, true, 1, 0);
                    //添加CheckBox
                    Rectangle rect = grid.GetCellDisplayRectangle(colIndex, -1, true);
                    CheckBox CheckBox = new CheckBox();
                    CheckBox.Text = "";
                    CheckBox.Checked = false;
                    CheckBox.BackColor = Color.Transparent;
                    CheckBox.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
                    CheckBox.Size = new Size(22, 22);
                    CheckBox.Location = new Point(rect.Location.X + 10, rect.Location.Y + 6);
                    // The tag carries the field name, which matches the column Name set below, so
                    // the handler can address that column's cell in every row.
                    CheckBox.Tag = col.Field;
                    CheckBox.Cursor = Cursors.Hand;
                    CheckBox.CheckedChanged += new EventHandler((s, e) =>
                    {
                        CheckBox chk = (CheckBox)s;
                        for (int i = 0; i < grid.Rows.Count; i++)
                        {
                            //给DataGridView的单元格设置值
                            grid.Rows[i].Cells[chk.Tag?.ToString()].Value = chk.Checked;
                        }
                        //结束编辑
                        grid.EndEdit();
                    });
                    grid.Controls.Add(CheckBox);
                }
                else if (col.IsButtonCol)
                {
                    newCol = grid.AddButtonColumn(col.Title, col.Field, 100, true);
                }
                else if (col.IsImgCol)
                {
                    newCol = new DataGridViewImageColumn
                    {
                        HeaderText = col.Title,
                        DataPropertyName = col.Field,
                        Name = col.Title,
                        ReadOnly = true,
                        FillWeight = 100,
                        ValuesAreIcons = false,
                        ImageLayout = DataGridViewImageCellLayout.Stretch
                    };
                    newCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    grid.Columns.Add(newCol);
                }
                else
                {
                    newCol = grid.AddColumn(col.Title, col.Field, 100, DataGridViewContentAlignment.MiddleCenter, true);
                }
                // Naming the column after its field lets Cells[field] lookups work, including the
                // header checkbox handler and the "RowIndex" check.
                newCol.Name = col.Field;
                newCol.Visible = col.Visible;
                newCol.Frozen = col.Frozen;
                newCol.ReadOnly = col.ReadOnly;

                // A negative Width matches neither branch and leaves the size chosen by the add
                // helper.
                if (col.Width > 0)
                {
                    newCol.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                    newCol.Width = col.Width;
                }
                else if (col.Width == 0)
                {
                    newCol.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    newCol.MinimumWidth = 100;
                }

                if (col.Sort)
                {
                    newCol.SortMode = DataGridViewColumnSortMode.Automatic;
                }

                // Replaces the column's default style with one that carries only the format. For
                // example, ModifyDate is shown as yyyy-MM-dd HH:mm:ss.
                if (!string.IsNullOrEmpty(col.Format))
                {
                    DataGridViewCellStyle style = new DataGridViewCellStyle();
                    style.Format = col.Format;
                    newCol.DefaultCellStyle = style;
                }
                colIndex = colIndex + 1;
                totalWidth += col.Width;
            }

            //填充右侧空白区域,最后一列设为Fill
            if (totalWidth < grid.Width && colIndex > 0)
            {
                grid.Columns[colIndex - 1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                return;
            }
        }
        private object GridSelected
        {
            get
            {
                // The bound item of the current row, or null when the list is empty.
                return bindingSource.Current;
            }
        }
        #endregion

        #region 事件
        private void btnQuery_Click(object sender, EventArgs e)
        {
            GetList();
        }
        /// <summary>
        /// Runs the checks in order; each failure shows a tip and returns before any remote call.
        /// Enable is the status given to newly inserted counters.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            int Enable = 1;
            try
            {
                if (BusinessEntity == null)
                {
                    this.ShowErrorTip(this, "操作失败");
                    return;
                }
                if (string.IsNullOrEmpty(txtBusinessName.Text))
                {
                    this.ShowErrorTip(this, "请输入商家名称");
                    return;
                }
                // The name must not belong to another business. Doubling single quotes keeps a
                // name such as O'Neil inside the quoted filter.
                if (Create<IBusinessWcfService>().Exists(string.Format("BusinessName='{0}' and ID !='{1}'", this.txtBusinessName.Text.Replace("'", "''"), BusinessEntity.ID)))
                {
                    this.ShowErrorTip(this, "商家名称已经存在");
                    return;
                }
                if (string.IsNullOrEmpty(txtMobile.Text))
                {
                    this.ShowErrorTip(this, "请输入商家手机号");
                    return;
                }
                // Requires exactly 11 characters: a leading 1, one character from the bracket
                // class, then nine digits. For example, 13812345678 passes and 12812345678 fails.
                if (!Regex.IsMatch(this.txtMobile.Text, @"^[1][3,4,5,6,7,8,9][0-9]{9}$"))
                {
                    this.ShowWarningTip(this, "输入手机号不正确");
                    return;
                }

                // The designer default is "0", so the user must enter a count before saving.
                if (txtPosAmount.IntValue <= 0)
                {
                    this.ShowErrorTip(this, "请输入商家柜台数量");
                    return;
                }

                if (!string.IsNullOrEmpty(txtPosIds.Text))
                {
                    // Empty entries are dropped: with a count of 3, "A,B,,C" gives three ids and
                    // passes, while "A,B" fails. An empty POS id box skips this check.
                    string[] ids = this.txtPosIds.Text.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                    if (txtPosAmount.IntValue != ids.Length)
                    {
                        this.ShowErrorTip(this, "输入商家柜台数量与商家柜台号不一致");
                        return;
                    }
                }

                #region 调接口商户开户
                Dictionary<string, object> dict = new Dictionary<string, object>();
                // The middle segment ends in '/', so Path.Combine adds no separator before
                // "unifiedservice".
                var url = Path.Combine(Util.ApiUrl, "yuelife/api/zhst/", "unifiedservice");

                // With no counters loaded the request creates the merchant. Otherwise it updates
                // the merchant identified by the first counter's MerchantNo and also sends the
                // selected status.
                if (CounterList == null || CounterList.Count == 0)
                {
                    dict["TXCODE"] = "BUS001";
                    dict["BUSINESS_NAME"] = txtBusinessName.Text;
                    dict["POS_AMOUNT"] = txtPosAmount.Text;
                    dict["MOBILE"] = txtMobile.Text;
                    dict["MRCH_ID"] = txtMrchId.Text;
                    dict["BRANCH_ID"] = txtBranchId.Text;
                    dict["POS_IDS"] = txtPosIds.Text;
                }
                else
                {
                    dict["TXCODE"] = "BUS002";
                    dict["BUSINESS_ID"] = CounterList[0].MerchantNo;
                    dict["BUSINESS_NAME"] = txtBusinessName.Text;
                    dict["POS_AMOUNT"] = txtPosAmount.Text;
                    dict["MOBILE"] = txtMobile.Text;
                    dict["MRCH_ID"] = txtMrchId.Text;
                    dict["BRANCH_ID"] = txtBranchId.Text;
                    dict["POS_IDS"] = txtPosIds.Text;
                    dict["STATUS"] = cbStatus.SelectedValue.ToIntEx(0);
                }
                var result = RequestAllInOne.Execute(url, "post", dict);
                var response = JsonNetHelper.ToObject<Dictionary<string, object>>(result);
                // Success requires a RESULT key equal to "Y"; any other reply goes to the failure
                // tip.
                if (response.ContainsKey("RESULT") && response["RESULT"].ToStringEx() == "Y")
                {
                    // Each POS_INFO item is matched to a loaded counter by VPOS_ID, with a missing
                    // key treated as "". Unmatched items are inserted with status 1; matched ones
                    // are updated with the response's BUSINESS_ID and the chosen status.
                    if (response.ContainsKey("POS_INFO"))
                    {
                        List<Dictionary<string, object>> posList = JsonNetHelper.ToList<Dictionary<string, object>>(response["POS_INFO"].ToStringEx());
                        foreach (Dictionary<string, object> item in posList)
                        {
                            var oldCounter = this.CounterList?.FirstOrDefault(c => c.VPosID == (item.ContainsKey("VPOS_ID") ? item["VPOS_ID"].ToStringEx() : ""));
                            if (oldCounter == null)
                            {
                                //新增
                                this.Create<ICounterWcfService>().Insert(new Counter_Info
                                {
                                    ID = SysHelper.GetNewGuid(),
                                    BusinessID = BusinessEntity.ID,
                                    PosID = item.ContainsKey("POS_ID") ? item["POS_ID"].ToStringEx() : "",
                                    VPosID = item.ContainsKey("VPOS_ID") ? item["VPOS_ID"].ToStringEx() : "",
                                    MerchantNo = response["BUSINESS_ID"].ToStringEx(),
                                    IsEnabled = Enable
                                });
                            }
                            else
                            {
                                //修改
                                oldCounter.VPosID = item.ContainsKey("VPOS_ID") ? item["VPOS_ID"].ToStringEx() : "";
                                // Dictionary indexing throws when BUSINESS_ID is absent, and that
                                // exception lands in the catch below.
                                oldCounter.MerchantNo = response["BUSINESS_ID"].ToStringEx();
                                oldCounter.IsEnabled = cbStatus.SelectedValue.ToIntEx(0);
                                this.Create<ICounterWcfService>().Update(oldCounter);
                            }
                        }
                    }
                    else
                    {
                        // With no POS_INFO, the counter is matched by merchant number instead. The
                        // insert branch creates a row with empty POS ids.
                        var oldCounter = this.CounterList?.FirstOrDefault(c => c.MerchantNo == response["BUSINESS_ID"].ToStringEx());
                        if (oldCounter == null)
                        {
                            this.Create<ICounterWcfService>().Insert(new Counter_Info
                            {
                                ID = SysHelper.GetNewGuid(),
                                BusinessID = BusinessEntity.ID,
                                PosID = "",
                                VPosID = "",
                                MerchantNo = response["BUSINESS_ID"].ToStringEx(),
                                IsEnabled = Enable
                            });
                        }
                        else
                        {
                            oldCounter.MerchantNo = response["BUSINESS_ID"].ToStringEx();
                            oldCounter.IsEnabled = cbStatus.SelectedValue.ToIntEx(0);
                            this.Create<ICounterWcfService>().Update(oldCounter);
                        }
                    }

                    BusinessEntity.BusinessName = this.txtBusinessName.Text;
                    BusinessEntity.ContactPhp = this.txtMobile.Text;
                    // PosCount is recounted from the stored counters of this business rather than
                    // taken from the count textbox.
                    BusinessEntity.PosCount = this.Create<ICounterWcfService>().GetRecordCount(string.Format("BusinessID='{0}'", BusinessEntity.ID));
                    this.Create<IBusinessWcfService>().Update(BusinessEntity);

                    this.ShowSuccessTip(this, "操作成功！");
                    // Calls OnRefreshGrid and then reloads this form's list. The reload refills
                    // the POS id box and shows the status panel once counters exist.
                    this.OnRefreshGrid(sender, e);

                    GetList();
                }
                else
                {
                    this.ShowErrorTip(this, "操作失败！");
                }
                #endregion

            }
            catch (Exception ex)
            {
                // Exceptions raised by the checks, the request, JSON parsing or the service calls
                // are reported here. Counters written before the exception stay written.
                this.ShowException(this, ex);
            }
        }
        #endregion
    }
}
