/*
 * Builds the sweep-code payment report on top of PageReport. InitializeData fills the query combo
 * boxes, adds a payment-check button and defines the grid columns in FieldList. GetList turns the
 * date, keyword, amount and extra conditions into SQL fragments and passes them to
 * IReportWcfService.GetReportByPage. The shared FileType and PrintFileType fields decide whether
 * that result is exported, printed or bound to the grid. BtnMore_MouseEnter builds a
 * QueryConditions popup once; the popup stores its choices in MoreCondition and reruns the query.
 * Grid_CellFormatting turns stored pay-state and pay-type codes into display text; the export path
 * does the same in SQL.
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
using System.Linq.Expressions;
using System.Windows.Forms;

namespace JALVIVIK.WinForms
{
    public partial class FrmSweepCodeReport : PageReport
    {
		#region 构造方法
		public FrmSweepCodeReport()
		{
			InitializeComponent();

			this.ShowMoreQuery = true;

			//默认当天
			dateStart.Value = this.QueryStartDate;
			dateEnd.Value = this.QueryEndDate;

			// The flow panel wraps its filter panels onto new rows as the form narrows. The
			// handler compares their X positions with pnlDate's and sets pnlTop to a multiple of
			// its minimum height, so every row stays visible.
			this.SizeChanged += (s, e) =>
			{
				// pnlAmount sharing pnlDate's X means it has wrapped to the start of a row, which
				// gives twice the minimum height.
				if (pnlDate.Location.X == pnlAmount.Location.X)
				{
					pnlTop.Height = pnlTop.MinimumSize.Height * 2;
				}
				else if (pnlDate.Location.X == pnlKeyWord.Location.X)
				{
					// This branch runs only when pnlAmount does not share pnlDate's X but
					// pnlKeyWord does.
					pnlTop.Height = pnlTop.MinimumSize.Height * 3;
				}
				else
				{
					pnlTop.Height = pnlTop.MinimumSize.Height;
				}
			};
		}
		#endregion

		#region 重写方法
		public override void InitializeData()
		{
			// Keys are column names that GetList uses in the date filter and the ordering. The
			// entry with an empty key turns the date filter off, because GetList skips the between
			// clause when SelectedValue is empty.
			BindingDataToComboBox(cbQueryDate, new List<KeyValuePair<string, string>>()
			{
				new KeyValuePair<string, string>("CreateDate","消费时间"),
				new KeyValuePair<string, string>("PayTime","支付时间"),
				new KeyValuePair<string, string>("","禁用"),
			}, "key", "value");
			cbQueryDate.SelectedIndex = 0;

			// Keys are column names inserted directly into the keyword condition in GetList.
			BindingDataToComboBox(cbKeyWord, new List<KeyValuePair<string, string>>()
			{
				new KeyValuePair<string, string>("OrderNo","系统单号"),
				new KeyValuePair<string, string>("PayOrderNo","支付单号"),
				new KeyValuePair<string, string>("RefundOrderNo","退款单号"),
                new KeyValuePair<string, string>("TerminalNo","终端号"),
            }, "key", "value");
			cbKeyWord.SelectedIndex = 0;
			// GetList uses LIKE only for index 1; index 0 gives an equality match.
			cbKeyWordSec.SelectedIndex = 0;

			UISymbolButton btnCheckPayState = new UISymbolButton() { Cursor = Cursors.Hand, Font = new Font("微软雅黑", 12F), Name = "btnCheckPayState", Size = new System.Drawing.Size(95, 35), Style = Sunny.UI.UIStyle.Gray, StyleCustomMode = true, Symbol = 61530, Text = "支付校验"};
			btnCheckPayState.Click += (s, e) =>
			{
				if (this.GridSelected is DataRowView dr)
				{
					SweepCode_Info model = dr.Row.ToEntity<SweepCode_Info>();
					// Only unpaid orders are checked with the remote service. Paid or refunded
					// orders just get a warning.
					if (model.PayState == (int)PayState.未支付)
					{
						// A null or empty reply from CheckedOrder is treated as a failed check.
						string res = this.Create<ISystemConfigWcfService>().CheckedOrder(model.OrderNo, model.PayType.Value, model.CreateDate.Value, model.MerchantID);
						if (!string.IsNullOrEmpty(res))
						{
							AjaxResult ajaxResult = res.ToObject<AjaxResult>();
							if ("SUCCESS".Equals(ajaxResult.Code, StringComparison.OrdinalIgnoreCase))
							{
								// On a SUCCESS code, compared case-insensitively, the row with
								// this OrderNo is set to paid, using the trade number and time
								// from the reply. The first list holds column/value pairs to set;
								// the second holds column/operator/value conditions.
								this.Create<ISweepCodeWcfService>().Update(new List<Tuple<string, object>>()
								{
									new Tuple<string, object>("PayState",(int)PayState.已支付),
									new Tuple<string, object>("PayOrderNo",ajaxResult.PayTradeNo),
									new Tuple<string, object>("PayTime",ajaxResult.PayDateTime)
								}, new List<Tuple<string, string, object>>()
								{
									new Tuple<string, string, object>("OrderNo", "=", model.OrderNo)
								});
								this.ShowSuccessTip("支付成功");
							}
							else
							{
								this.ShowWarningTip(ajaxResult.Message ?? "支付失败");
							}
						}
						else
						{
							this.ShowWarningTip("校验失败");
						}
					}
					else
					{
						this.ShowWarningTip((model.PayState == (int)PayState.已支付 ? "此订单已支付" : (model.PayState == (int)PayState.已退款 ? "此订单已退款" : "")));
					}
				}
				else
				{
					this.ShowWarningTip("请选择校验订单");
				}
			};
			// The button goes into the base form's flPnlLeft before base.InitializeData runs.
			flPnlLeft.Controls.Add(btnCheckPayState);

			base.InitializeData();

			// Anything the base left in FieldList is discarded, so only the columns below are
			// shown and queried.
			FieldList.Clear();
			// RowIndex, like RowCheck, is skipped when GetList builds the select list.
			FieldList.Add(new FieldInfo() { Field = "RowIndex", Title = "", Width = 40, Frozen = true });
			FieldList.Add(new FieldInfo() { Field = "OrderNo", Title = "系统单号", Width = 145, Frozen = false });
			FieldList.Add(new FieldInfo() { Field = "CreateDate", Title = "消费时间", Width = 165, Format = "yyyy-MM-dd HH:mm:ss" });
			FieldList.Add(new FieldInfo() { Field = "Amount", Title = "消费金额", Width = 100, Format = "N2" });
			FieldList.Add(new FieldInfo() { Field = "PayState", Title = "支付状态", Width = 100 });
			FieldList.Add(new FieldInfo() { Field = "PayOrderNo", Title = "支付单号", Width = 260 });
			FieldList.Add(new FieldInfo() { Field = "PayTime", Title = "支付时间", Width = 165, Format = "yyyy-MM-dd HH:mm:ss" });
			FieldList.Add(new FieldInfo() { Field = "PayType", Title = "支付方式", Width = 100 });
			FieldList.Add(new FieldInfo() { Field = "BuyerUserId", Title = "购买者账户", Width = 140 });
			FieldList.Add(new FieldInfo() { Field = "RefundAmount", Title = "退款金额", Width = 100, Format = "N2" });
			FieldList.Add(new FieldInfo() { Field = "RefundOrderNo", Title = "退款单号", Width = 260 });
			FieldList.Add(new FieldInfo() { Field = "RefundTime", Title = "退款时间", Width = 165, Format = "yyyy-MM-dd HH:mm:ss" });
			FieldList.Add(new FieldInfo() { Field = "TerminalCode", Title = "机器序列号", Width = 150 });
			FieldList.Add(new FieldInfo() { Field = "TerminalNo", Title = "终端号", Width = 100 });
			FieldList.Add(new FieldInfo() { Field = "Remarks", Title = "备注", Width = 0 });
		}
		#endregion

		#region 重写事件
		/// <summary>
		/// 鼠标进入更多
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected override void BtnMore_MouseEnter(object sender, EventArgs e)
		{
			base.BtnMore_MouseEnter(sender, e);

			// The popup is built only on the first hover and kept in M_frmAnchor; later hovers
			// reuse it.
			if (this.M_frmAnchor == null)
			{
				{
					QueryConditions queryConditions = new QueryConditions(5);
					// The chosen conditions arrive as the sender when it is a Dictionary<string,
					// string>. MoreCondition is cleared first so conditions removed in the popup
					// stop applying, then the query reruns.
					queryConditions.DoQuery += (s, ev) =>
					{
                        if (this.M_frmAnchor?.Visible ?? false) this.M_frmAnchor?.Hide();

                        this.MoreCondition.Clear();
						if (s is Dictionary<string, string> dict)
						{
							this.MoreCondition = this.MoreCondition.Union(dict).ToDictionary(k => k.Key, v => v.Value);
						}
						this.BtnQuery_Click(sender, e);
					};
					this.M_frmAnchor = new FrmAnchor(this.flowLayoutPanel1, queryConditions);
					this.M_frmAnchor.KeyPreview = true;
					this.M_frmAnchor.BackColor = this.flowLayoutPanel1.BackColor;
					this.M_frmAnchor.Width = this.flowLayoutPanel1.Width;
					// Whenever the popup becomes hidden, the More button's mouse-leave handling
					// runs too.
					M_frmAnchor.VisibleChanged += (s, ve) =>
					{
						if (!this.M_frmAnchor.Visible)
						{
							this.BtnMore_MouseLeave(sender, e);
						}
					};
				}
			}

			if (this.M_frmAnchor?.Visible == false)
			{
				// Each show resets the width to the form's width, replacing the flow panel width
				// set at creation.
				this.M_frmAnchor.Width = this.Width;
				this.M_frmAnchor.Show();
			}
		}

        protected override object GetList(int offset, int limit)
		{
			try
			{
				// QueryField is rebuilt on every call; its trailing comma is trimmed before the
				// service call.
				QueryField.Clear();
				bool isPage = true;
				if (!string.IsNullOrEmpty(FileType) || !string.IsNullOrEmpty(PrintFileType))
				{
					//导出，打印
					switch (this.RecordType)
					{
						// Record types 2 and 3 replace the page window with IndexMin and IndexMax
						// and turn paging off. Other types keep the requested page.
						case 2:
						case 3:
							offset = IndexMin;
							limit = IndexMax;
							isPage = false;
							break;
					}

					foreach (var item in FieldList)
					{
						//Filter Column
						if ("RowIndex".Equals(item.Field, StringComparison.OrdinalIgnoreCase) ||
							"RowCheck".Equals(item.Field, StringComparison.OrdinalIgnoreCase) ||
							!item.Visible)
						{

						}
						else if ("PayState".Equals(item.Field, StringComparison.OrdinalIgnoreCase))
						{
							// Export and print need readable text, and Grid_CellFormatting affects
							// only the grid. So codes become text through SQL case expressions,
							// and columns are aliased with their titles.
							QueryField.AppendFormat("case t.{0} when {2} then '未支付' when {3} then '已支付' when {4} then '已退款' end as '{1}',", item.Field, item.Title, (int)PayState.未支付, (int)PayState.已支付, (int)PayState.已退款);
						}
						else if ("PayType".Equals(item.Field, StringComparison.OrdinalIgnoreCase))
						{
							QueryField.AppendFormat("case t.{0} when {2} then '支付宝' when {3} then '微信' when {4} then '银联' when {5} then '扫呗' end as '{1}',", item.Field, item.Title, (int)SweepCodePayType.支付宝, (int)SweepCodePayType.微信, (int)SweepCodePayType.银联, (int)SweepCodePayType.扫呗);
						}
						else
						{
							QueryField.AppendFormat("t.{0} as '{1}',", item.Field, item.Title);
						}
					}
				}
				else
				{
					foreach (var item in FieldList)
					{
						//Filter Column
						if ("RowIndex".Equals(item.Field, StringComparison.OrdinalIgnoreCase) ||
							"RowCheck".Equals(item.Field, StringComparison.OrdinalIgnoreCase) ||
							!item.Visible)
						{

						}
						else
						{
							// Grid mode selects raw columns, skipping hidden ones, and leaves code
							// translation to Grid_CellFormatting.
							QueryField.AppendFormat("t.{0},", item.Field);
						}
					}
				}

				// Both builders start with 1=1 so every later condition can begin with and.
				// queryWhere takes the date, area and permission conditions on t; queryWhereEx
				// takes keyword, amount, PayState and PayType.
				queryWhere.Clear();
				queryWhereEx.Clear();
				queryWhere.Append("1=1");
				queryWhereEx.Append("1=1");
				Orderby = "t.CreateDate desc";
				//select item & date
				if (!cbQueryDate.SelectedValue.IsNullOrEmptyEx())
				{
					// The date texts and the column go through the report service's conversion
					// methods. The chosen column also becomes the sort key; otherwise rows sort by
					// CreateDate descending.
					queryWhere.AppendFormat(" and ({2} between {0} and {1})", this.Create<IReportWcfService>().ConvertDateValueFormat(dateStart.Text), this.Create<IReportWcfService>().ConvertDateValueFormat(dateEnd.Text), this.Create<IReportWcfService>().ConvertDateFormat("t." + cbQueryDate.SelectedValue));
					Orderby = string.Format("t.{0} desc", cbQueryDate.SelectedValue);
				}

				if (!string.IsNullOrEmpty(txtKeyWord.Text))
				{
					if (cbKeyWordSec.SelectedIndex == 1)
					{
						// Single quotes in the text are doubled before it is placed inside the
						// quoted literal.
						queryWhereEx.AppendFormat(" and {0} like '%{1}%'", cbKeyWord.SelectedValue,txtKeyWord.Text.Replace("'", "''"));
					}
					else
					{
						queryWhereEx.AppendFormat(" and {0}='{1}'", cbKeyWord.SelectedValue,txtKeyWord.Text.Replace("'", "''"));
					}
				}

				if (!string.IsNullOrEmpty(txtAmount.Text))
				{
					// The operator is cbAmount's text. For example, >= with 50 gives " and
					// Amount>='50'".
					queryWhereEx.AppendFormat(" and {0}{1}'{2}'", "Amount",cbAmount.Text,txtAmount.Text.Replace("'", "''"));
				}

				// Only the PayState, PayType and BusinessID keys are used. For example, a
				// BusinessID of "'A', B" splits, trims and requotes to " and t.BusinessID in
				// ('A','B')".
				foreach (var item in MoreCondition.Keys)
				{
					if (item == "PayState" || item == "PayType")
					{
						queryWhereEx.AppendFormat(" and {0}='{1}'", item, MoreCondition[item]?.Replace("'", "''"));
					}
					else if (item == "BusinessID")
					{
						// 区域条件已是带引号的ID列表（'A','B'），外层查询才有BusinessID列
						queryWhere.AppendFormat(" and t.{0} in ({1})", item, string.Join(",", MoreCondition[item].Split(',').Select(v => "'" + v.Trim().Trim('\'').Replace("'", "''") + "'")));
					}
				}

				//Permissions
				if (!this.MoreCondition.Keys.Contains("BusinessID"))
				{
					// Permission filtering is applied only when no area was chosen in the popup.
					queryWhere = base.GetPermissionsList(queryWhere);
				}
				// RecordCount is filled by reference and feeds the pagination below.
				var list = this.Create<IReportWcfService>().GetReportByPage("GetSweepCode", dateStart.Value, dateEnd.Value, queryWhereEx.ToString(), QueryField.ToString().Trim(','), queryWhere.ToString(), Orderby, Groupby, offset, limit, ref RecordCount, isPage);
				if (list != null && list.Rows.Count > 0)
				{
					// A total row is appended. The first string-typed column gets the total label,
					// and each amount column, matched by field name or exported title, gets a
					// DataTable.Compute sum over the returned rows.
					DataRow row = list.NewRow();
					bool isSet = false;
					foreach (DataColumn item in list.Columns)
					{
						if (!isSet && "String".Equals(item.DataType.Name, StringComparison.OrdinalIgnoreCase))
						{
							isSet = true;
							row[item.ColumnName] = "合计";
						}

						if ("Amount".Equals(item.ColumnName, StringComparison.OrdinalIgnoreCase) || "RefundAmount".Equals(item.ColumnName, StringComparison.OrdinalIgnoreCase) || "消费金额".Equals(item.ColumnName, StringComparison.OrdinalIgnoreCase) || "退款金额".Equals(item.ColumnName, StringComparison.OrdinalIgnoreCase))
						{
							row[item.ColumnName] = list.Compute(string.Format("sum({0})", item.ColumnName), "");
						}
					}
					list.Rows.Add(row);
					list.AcceptChanges();
				}

				//Export & Print
				if (!string.IsNullOrEmpty(FileType))
				{
					// With the date filter off, the header shows the label without a range.
					string queryDate = !cbQueryDate.SelectedValue.IsNullOrEmptyEx() ? string.Format("查询日期：{0:yyyy-MM-dd HH:mm:ss}~{1:yyyy-MM-dd HH:mm:ss}||", dateStart.Value, dateEnd.Value) : "查询日期：||";
					LoadingDataToFile(list, this.Text, "", FileType, "", queryDate, "");
				}
				else if (!string.IsNullOrEmpty(PrintFileType))
				{
					// Printing stops on empty data; the export branch has no such check.
					if (list == null || list.Rows.Count == 0)
					{
						this.ShowWarningTip("打印失败【无数据】");
						return null;
					}
					// The table name and the headdata keys are passed to PrintReport together with
					// PrintFileTemplate.
					list.TableName = "ReportData";
					var headdata = new Dictionary<string, string>()
					{
						["ReportName"] = this.Text,
						["QueryDate"] = !cbQueryDate.SelectedValue.IsNullOrEmptyEx() ? string.Format("查询日期：{0:yyyy-MM-dd HH:mm:ss}~{1:yyyy-MM-dd HH:mm:ss}", dateStart.Value, dateEnd.Value) : "查询日期：",
						["CountType"] = "",
						["OperatorName"] = "制表人：" + JALVIVIK.Models.CurrentUser.UserModel?.UserName,
					};
					PrintReport(PrintFileTemplate, PrintFileType, list, headdata);
				}
				else
				{
					// Only this branch binds the grid, so export and print leave the displayed
					// page unchanged.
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
				// Clearing both flags here makes the next call a normal page load, even after an
				// exception or the early return.
				PrintFileType = "";
				FileType = "";
			}
		}
		#endregion

		#region 数据格式化
		/// <summary>
		/// 表格格式化-替换函数
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected override void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
			base.Grid_CellFormatting(sender, e);

			// Null and DBNull values are left to the base formatting.
			if (!Equals(e.Value, null) && !Equals(e.Value, DBNull.Value))
			{
				//Replace
				if (grid.Columns[e.ColumnIndex].DataPropertyName == "PayState")
				{
					// Unknown codes display as empty text.
					switch (Convert.ToInt32(e.Value))
					{
						case (int)PayState.未支付: e.Value = "未支付"; break;
						case (int)PayState.已支付: e.Value = "已支付"; break;
						case (int)PayState.已退款: e.Value = "已退款"; break;
						default: e.Value = ""; break;
					}
				}
				//Replace
				else if (grid.Columns[e.ColumnIndex].DataPropertyName == "PayType")
				{
					switch (Convert.ToInt32(e.Value))
					{
						case (int)SweepCodePayType.支付宝: e.Value = "支付宝"; break;
						case (int)SweepCodePayType.微信: e.Value = "微信"; break;
						case (int)SweepCodePayType.银联: e.Value = "银联"; break;
						case (int)SweepCodePayType.扫呗: e.Value = "扫呗"; break;
						default: e.Value = ""; break;
					}
				}
			}
		}

		#endregion
	}
}
