/*
 * Builds a transaction summary report page on top of PageSummaryReport. The constructor adds one
 * tab per grouping mode. InitializeData fills the filter combos and wires a card-reader button
 * that puts a read card's number, serial or name into the keyword box. IniFieldList and GetList
 * both switch on CountType: the first lists the grid columns and the second builds the matching
 * SQL select list, ROLLUP grouping and WHERE text. GetList then sends the query to
 * IReportWcfService and, depending on FileType or PrintFileType, exports, prints or binds the
 * resulting DataTable. The "More" popup stores extra filters in MoreCondition, and GetList reads
 * them on the next query.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using JALVIVIK.WinUtils;
using EVRIREX.DriveLib;
using Sunny.UI;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using JALVIVIK.Common;

namespace JALVIVIK.WinForms
{
	/// <summary>
	/// 消费汇总报表
	/// </summary>
	public partial class FrmTransactionSummaryReport : PageSummaryReport
	{
		public FrmTransactionSummaryReport()
		{
			InitializeComponent();
			// Both date pickers start from the base class's QueryStartDate and QueryEndDate so the
			// page opens on the default range.
			ShowMoreQuery = true;

			dateStart.Value = QueryStartDate;
			dateEnd.Value = QueryEndDate;

			// The flow panel wraps pnlKeyWord onto a second row when the form is narrow.
			// pnlKeyWord then has the same X as pnlDate (3), so the top panel grows to twice its
			// minimum height to show both rows, and shrinks back once they sit side by side again.
			this.SizeChanged += (s, e) =>
			{
				if (pnlDate.Location.X == pnlKeyWord.Location.X)
				{
					this.pnlTop.Height = this.pnlTop.MinimumSize.Height * 2;
				}
				else
				{
					this.pnlTop.Height = this.pnlTop.MinimumSize.Height;
				}
			};

			// Each key becomes the Name of a new tab page and is also a CountType value tested in
			// IniFieldList and GetList. A key added here without a branch in those two methods
			// gets only the common columns and no grouping.
			this.MoreCountType.Clear();
			MoreCountType["tabp_cardtype"] = "按卡级别";
			MoreCountType["tabp_org"] = "按所属组织";
			MoreCountType["tabp_business"] = "按营业网点";
			MoreCountType["tabp_terminalno"] = "按终端";
			MoreCountType["tabp_memberno"] = "按人员";
			MoreCountType["tabp_datecardtype"] = "按日期卡级别";
			MoreCountType["tabp_dateorg"] = "按日期所属组织";
			MoreCountType["tabp_datebusiness"] = "按日期营业网点";
			MoreCountType["tabp_dateterminalno"] = "按日期终端";
			MoreCountType["tabp_datememberno"] = "按日期人员";
			foreach (KeyValuePair<string, string> item in MoreCountType)
			{
				this.TabC_Report.Controls.Add(new TabPage() { Name = item.Key, Text = item.Value });
			}
		}

		/// <summary>
		/// The base setup runs first, then the combos are bound. The card-reader handler is wired
		/// next, and IniFieldList runs last so the columns match the CountType current at load
		/// time.
		/// </summary>
		public override void InitializeData()
		{
			base.InitializeData();

			// Each key is a column name of the report table: GetList prefixes it with "t.", so
			// only real column names can be added here.
			BindingDataToComboBox(cbQueryDate, new List<KeyValuePair<string, string>>()
			{
				new KeyValuePair<string, string>("ConsumeTime", "消费时间"),
				new KeyValuePair<string, string>("RequestTime", "刷卡时间"),
				new KeyValuePair<string, string>("CreateDate", "记录时间"),
			});
			cbQueryDate.SelectedIndex = 0;

			BindingDataToComboBox(cbKeyWord, new List<KeyValuePair<string, string>>()
			{
				new KeyValuePair<string, string>("MemberCardNo","卡号"),
				new KeyValuePair<string, string>("MemberCardSN","卡序列号"),
				new KeyValuePair<string, string>("MemberNo","人员编号"),
				new KeyValuePair<string, string>("MemberName","人员姓名"),
				new KeyValuePair<string, string>("IDNO", "证件号"),
				new KeyValuePair<string, string>("TerminalNo","终端号"),
			});
			// Defaults are the card-number keyword with exact matching (index 0 of cbKeyWordSec);
			// index 1 switches GetList to a LIKE match.
			cbKeyWord.SelectedIndex = 0;
			cbKeyWordSec.SelectedIndex = 0;

			// The button is disabled and the wait cursor shown while the reader is busy, and the
			// finally block restores both even if reading throws.
			btnReadCard.Click += (s, ev) =>
			{
				try
				{
					Cursor = Cursors.WaitCursor;
					btnReadCard.Enabled = false;

					// The reader parameters are set before InitData and ReadCard so the read uses
					// this system's settings.
					SetXFCardFactoryParameters();

					XFCardFactory.Instance.InitData();
					// SysParameters may be null, in which case 0 is passed.
					bool readResult = XFCardFactory.Instance.ReadCard(SysParameters?.HLReverse ?? 0);
					if (readResult)
					{
						XFCardFactory.Instance.Beep(1);
						// The value copied into the keyword box follows the selected keyword
						// field. For fields a card can't supply, such as IDNO or TerminalNo, the
						// combo switches to the card serial and the serial is filled in.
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
							cbKeyWord.SelectedValue = "MemberCardSN";
							txtKeyWord.Text = XFCardFactory.Instance.CardID;
						}
					}
					else
					{
						// A failed read can still leave a serial number; it is used when present,
						// and only an empty serial shows the error tip.
						if (!string.IsNullOrEmpty(XFCardFactory.Instance.CardID))
						{
							XFCardFactory.Instance.Beep(1);
							cbKeyWord.SelectedValue = "MemberCardSN";
							txtKeyWord.Text = XFCardFactory.Instance.CardID;
						}
						else
						{
							ShowErrorTip(this, $"{btnReadCard.Text}失败");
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
			IniFieldList();
		}

		/// <summary>
		/// Rebuilds the grid columns for the current CountType. RowIndex comes first, then the
		/// frozen grouping columns, then four measure columns. Each Field must equal a column alias
		/// that GetList puts in the SQL select list, or the column stays empty.
		/// </summary>
		protected override void IniFieldList()
		{
			FieldList.Clear();
			FieldList.Add(new FieldInfo() { Field = "RowIndex", Title = "", Width = 40, Frozen = true });
			if (CountType.Equals("tabp_date", StringComparison.OrdinalIgnoreCase))
			{
				FieldList.Add(new FieldInfo() { Field = "操作日期", Title = "操作日期", Width = 145, Frozen = true });
			}
			else if (CountType.Equals("tabp_cardtype", StringComparison.OrdinalIgnoreCase))
			{
				FieldList.Add(new FieldInfo() { Field = "卡级别", Title = "卡级别", Width = 145, Frozen = true });
			}
			else if (CountType.Equals("tabp_org", StringComparison.OrdinalIgnoreCase))
			{
				FieldList.Add(new FieldInfo() { Field = "所属组织", Title = "所属组织", Width = 145, Frozen = true });
			}
			else if (CountType.Equals("tabp_business", StringComparison.OrdinalIgnoreCase))
			{
				FieldList.Add(new FieldInfo() { Field = "营业网点", Title = "营业网点", Width = 145, Frozen = true });
			}
			else if (CountType.Equals("tabp_dateorg", StringComparison.OrdinalIgnoreCase))
			{
				FieldList.Add(new FieldInfo() { Field = "操作日期", Title = "操作日期", Width = 145, Frozen = true });
				FieldList.Add(new FieldInfo() { Field = "所属组织", Title = "所属组织", Width = 145, Frozen = true });
			}
			else if (CountType.Equals("tabp_datebusiness", StringComparison.OrdinalIgnoreCase))
			{
				FieldList.Add(new FieldInfo() { Field = "操作日期", Title = "操作日期", Width = 145, Frozen = true });
				FieldList.Add(new FieldInfo() { Field = "营业网点", Title = "营业网点", Width = 145, Frozen = true });
			}
			else if (CountType.Equals("tabp_datecardtype", StringComparison.OrdinalIgnoreCase))
			{
				FieldList.Add(new FieldInfo() { Field = "操作日期", Title = "操作日期", Width = 145, Frozen = true });
				FieldList.Add(new FieldInfo() { Field = "卡级别", Title = "卡级别", Width = 145, Frozen = true });
			}
			else if (CountType.Equals("tabp_terminalno", StringComparison.OrdinalIgnoreCase))
			{
				FieldList.Add(new FieldInfo() { Field = "终端号", Title = "终端号", Width = 145, Frozen = true });
			}
			else if (CountType.Equals("tabp_dateterminalno", StringComparison.OrdinalIgnoreCase))
			{
				FieldList.Add(new FieldInfo() { Field = "操作日期", Title = "操作日期", Width = 145, Frozen = true });
				FieldList.Add(new FieldInfo() { Field = "终端号", Title = "终端号", Width = 145, Frozen = true });
			}
			else if (CountType.Equals("tabp_memberno", StringComparison.OrdinalIgnoreCase))
			{
				FieldList.Add(new FieldInfo() { Field = "人员编号", Title = "人员编号", Width = 100, Frozen = true });
				FieldList.Add(new FieldInfo() { Field = "人员姓名", Title = "人员姓名", Width = 100, Frozen = true });
			}
			else if (CountType.Equals("tabp_datememberno", StringComparison.OrdinalIgnoreCase))
			{
				FieldList.Add(new FieldInfo() { Field = "操作日期", Title = "操作日期", Width = 145, Frozen = true });
				FieldList.Add(new FieldInfo() { Field = "人员编号", Title = "人员编号", Width = 100, Frozen = true });
				FieldList.Add(new FieldInfo() { Field = "人员姓名", Title = "人员姓名", Width = 100, Frozen = true });
			}

			FieldList.Add(new FieldInfo() { Field = "菜单编号", Title = "菜单编号", Width = 100 });
			FieldList.Add(new FieldInfo() { Field = "菜单名称", Title = "菜单名称", Width = 100 });
			FieldList.Add(new FieldInfo() { Field = "交易数量", Title = "交易数量", Width = 100 });
			// N2 shows two decimals with group separators, so 1234.5 appears as 1,234.50.
			FieldList.Add(new FieldInfo() { Field = "交易金额", Title = "交易金额", Width = 100, Format = "N2" });
		}

		/// <summary>
		/// The popup is created once and kept in M_frmAnchor. Later hovers only resize it to the
		/// form width and show it again.
		/// </summary>
		protected override void BtnMore_MouseEnter(object sender, EventArgs e)
		{
			base.BtnMore_MouseEnter(sender, e);

			if (M_frmAnchor == null)
			{
				if (M_frmAnchor == null)
				{
					// When the popup's query runs, the dictionary passed as the event sender
					// replaces MoreCondition (the Union after Clear simply copies it). The popup
					// is hidden and the query is rerun through BtnQuery_Click.
					var qc = new QueryConditions(2);
					qc.DoQuery += (s, ev) =>
					{
						if (M_frmAnchor?.Visible ?? false) M_frmAnchor?.Hide();

						MoreCondition.Clear();

						if (s is Dictionary<string, string> condition)
						{
							MoreCondition = MoreCondition.Union(condition).ToDictionary(k => k.Key, v => v.Value);
						}
						BtnQuery_Click(sender, e);

					};
					M_frmAnchor = new FrmAnchor(this.flowLayoutPanel1, qc)
					{
						KeyPreview = true,
						BackColor = flowLayoutPanel1.BackColor,
						Width = flowLayoutPanel1.Width,
					};
					// Hiding the popup by any means triggers the mouse-leave handling, so the
					// button returns to its normal state.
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
				M_frmAnchor.Width = this.Width;
				M_frmAnchor.Show();
			}
		}

		/// <summary>
		/// Builds and runs one aggregated query and sends the result to the export, print or grid
		/// path. The finally block resets FileType and PrintFileType, so an export or print lasts
		/// for one call only. Returns the DataTable, or null when printing finds no rows or an
		/// exception is shown.
		/// </summary>
		protected override object GetList(int offset, int limit)
		{
			try
			{
				QueryField.Clear();

				// These aggregates are shared by every mode: quantity and amount are summed per
				// menu item inside each group.
				string commonQueryField = "t.MenuNo as 菜单编号,t.CommodityName as 菜单名称,sum(t.Quantity) as 交易数量,sum(t.TotalMenuAmount) as 交易金额";
				// ROLLUP over one parenthesised column set gives a row per distinct combination
				// plus a single grand-total row. On that total row GROUPING of the first column is
				// 1, so the CASE labels it "合计：". Style 111 formats dates as yyyy/mm/dd, for
				// example 2021/01/27. If CountType matches no branch, QueryField stays empty and
				// Groupby and Orderby keep their previous values.
				if (CountType.Equals("tabp_date", StringComparison.OrdinalIgnoreCase))
				{
					QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as 操作日期,{1}", "CONVERT(varchar(10) , T.ConsumeTime, 111 )", commonQueryField);
					Groupby = " group by rollup((CONVERT(varchar(10) , T.ConsumeTime, 111 ),t.MenuNo,t.CommodityName)) ";
					Orderby = "";
				}
				else if (CountType.Equals("tabp_cardtype", StringComparison.OrdinalIgnoreCase))
				{
					QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as 卡级别,{1}", "T.CardsName", commonQueryField);
					Groupby = " group by rollup((T.CardsName,t.MenuNo,t.CommodityName))";
					Orderby = " T.CardsName desc";
				}
				else if (CountType.Equals("tabp_org", StringComparison.OrdinalIgnoreCase))
				{
					QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as '所属组织',{1}", "T.FullPath", commonQueryField);
					Groupby = " group by rollup((T.FullPath,t.MenuNo,t.CommodityName))";
					Orderby = " T.FullPath desc";
				}
				else if (CountType.Equals("tabp_business", StringComparison.OrdinalIgnoreCase))
				{
					QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as 营业网点,{1}", "T.BusinessName", commonQueryField);
					Groupby = " group by rollup((T.BusinessName,t.MenuNo,t.CommodityName))";
					Orderby = " T.BusinessName desc";
				}
				else if (CountType.Equals("tabp_dateorg", StringComparison.OrdinalIgnoreCase))
				{
					// The combined date modes group by the CreateDate day, while tabp_date groups
					// by the ConsumeTime day.
					QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as 操作日期,T.FullPath as 所属组织,{1}", "CONVERT(varchar(10) , T.CreateDate, 111 )", commonQueryField);
					Groupby = " group by rollup((CONVERT(varchar(10) , T.CreateDate, 111 ),T.FullPath,t.MenuNo,t.CommodityName))";
					Orderby = "";
				}
				else if (CountType.Equals("tabp_datebusiness", StringComparison.OrdinalIgnoreCase))
				{
					QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as 操作日期,T.BusinessName as 营业网点,{1}", "CONVERT(varchar(10) , T.CreateDate, 111 )", commonQueryField);
					Groupby = " group by rollup((CONVERT(varchar(10) , T.CreateDate, 111 ),T.BusinessName,t.MenuNo,t.CommodityName))";
					Orderby = "";
				}
				else if (CountType.Equals("tabp_datecardtype", StringComparison.OrdinalIgnoreCase))
				{
					QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as 操作日期,T.CardsName as 卡级别,{1}", "CONVERT(varchar(10) , T.CreateDate, 111 )", commonQueryField);
					Groupby = " group by rollup((CONVERT(varchar(10) , T.CreateDate, 111 ),T.CardsName,t.MenuNo,t.CommodityName))";
					Orderby = "";
				}
				else if (CountType.Equals("tabp_terminalno", StringComparison.OrdinalIgnoreCase))
				{
					QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as 终端号,{1}", "T.TerminalNo", commonQueryField);
					Groupby = " group by rollup((T.TerminalNo,t.MenuNo,t.CommodityName))";
					Orderby = " T.TerminalNo desc";
				}
				else if (CountType.Equals("tabp_dateterminalno", StringComparison.OrdinalIgnoreCase))
				{
					QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as 操作日期,T.TerminalNo as 终端号,{1}", "CONVERT(varchar(10) , T.CreateDate, 111 )", commonQueryField);
					Groupby = " group by rollup((CONVERT(varchar(10) , T.CreateDate, 111 ),T.TerminalNo,t.MenuNo,t.CommodityName))";
					Orderby = "";
				}
				else if (CountType.Equals("tabp_memberno", StringComparison.OrdinalIgnoreCase))
				{
					QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as 人员编号 ,t.MemberName as 人员姓名,{1}", "T.MemberNo", commonQueryField);
					Groupby = " group by rollup((T.MemberNo,t.MemberName,t.MenuNo,t.CommodityName))";
					Orderby = " T.MemberNo desc";
				}
				else if (CountType.Equals("tabp_datememberno", StringComparison.OrdinalIgnoreCase))
				{
					QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as 操作日期,T.MemberNo as 人员编号 ,t.MemberName as 人员姓名,{1}", "CONVERT(varchar(10) , T.CreateDate, 111 )", commonQueryField);
					Groupby = " group by rollup((CONVERT(varchar(10) , T.CreateDate, 111 ),T.MemberNo,t.MemberName,t.MenuNo,t.CommodityName))";
					Orderby = "";
				}


				// Both builders start with "1=1" so every later clause can begin with " and ".
				// queryWhere holds conditions on alias t. queryWhereEx holds the unprefixed More
				// conditions, and the two are passed to the service separately.
				queryWhere.Clear();
				queryWhereEx.Clear();
				queryWhere.Append("1=1");
				queryWhereEx.Append("1=1");

				if (!cbQueryDate.SelectedValue.IsNullOrEmptyEx())
				{
					// The service formats the picker text and the chosen column for its database
					// dialect. The range is inclusive at both ends.
					queryWhere.AppendFormat(" and ({2} between {0} and {1})", Create<IReportWcfService>().ConvertDateValueFormat(dateStart.Text), Create<IReportWcfService>().ConvertDateValueFormat(dateEnd.Text), Create<IReportWcfService>().ConvertDateFormat("t." + cbQueryDate.SelectedValue));
				}

				if (!string.IsNullOrEmpty(this.txtKeyWord.Text))
				{
					if (cbKeyWordSec.SelectedIndex == 1)
					{
						// Single quotes are doubled so the text stays inside the SQL literal;
						// O'Neil becomes O''Neil.
						queryWhere.AppendFormat(" and t.{0} like '%{1}%'", cbKeyWord.SelectedValue, txtKeyWord.Text.Replace("'", "''"));
					}
					else
					{
						queryWhere.AppendFormat(" and t.{0}='{1}'", cbKeyWord.SelectedValue, txtKeyWord.Text.Replace("'", "''"));
					}
				}

				foreach (string key in MoreCondition.Keys)
				{
					if (key == "CardType" || key == "ConsumeModel" || key == "IsGreyRecord" || key == "IncDec" || key == "CollectionType")
					{
						queryWhereEx.AppendFormat(" and {0}='{1}'", key, MoreCondition[key]?.Replace("'", "''"));
					}
					else
					if (key == "OrgID")
					{
						// An OrgID entry is read together with an "OrgIDSub" entry. The indexer
						// throws if that entry is absent, and the catch block shows the error. A
						// value of "1" widens the filter through GetPermissionsListByOrg.
						if (MoreCondition[key + "Sub"] == "1")
						{
							queryWhere = GetPermissionsListByOrg(queryWhere, MoreCondition[key], string.Format("t.{0}", key));
						}
						else
						{
							queryWhere.AppendFormat(" and t.{0}='{1}'", key, MoreCondition[key]?.Replace("'", "''"));
						}
					}
					else if (key == "BusinessID")
					{
						if (MoreCondition[key].Contains(","))
						{
							// A comma list is split, trimmed and quoted, so "a, b" becomes
							// t.BusinessID in ('a','b'); quotes inside the values are removed
							// first.
							queryWhere.AppendFormat(" and t.{0} in ({1})", key, string.Join(",", MoreCondition[key].Replace("'", "").Split(',').Select(v => "'" + v.Trim().Replace("'", "''") + "'")));
						}
						else
						{
							queryWhere.AppendFormat(" and t.{0}='{1}'", key, MoreCondition[key]?.Trim().Replace("'", ""));
						}
					}
					else if (key == "OperatorName")
					{
						// The operator filter is applied to the CreateBy column.
						queryWhere.AppendFormat(" and t.{0}='{1}'", "CreateBy", MoreCondition[key]?.Replace("'", "''"));
					}
				}
				// The general permission filter is added only when no explicit BusinessID filter
				// was chosen.
				if (!MoreCondition.Keys.Contains("BusinessID")) queryWhere = GetPermissionsList(queryWhere);


				// QueryField is trimmed of stray commas before sending. RecordCount is updated by
				// reference for the pagination control.
				DataTable dt = Create<IReportWcfService>().GetReportByPage("GetTransaction", dateStart.Value, dateEnd.Value, queryWhereEx.ToString(), QueryField.ToString().Trim(','), queryWhere.ToString(), Orderby, Groupby, 0, 0, ref RecordCount, false);
				if (!string.IsNullOrEmpty(FileType))
				{
					// The header line passed to the export joins the date range and the selected
					// tab's text with "||".
					string dao = string.Format("查询日期：{0:yyyy-MM-dd HH:mm:ss}~{1:yyyy-MM-dd HH:mm:ss}||{2}", dateStart.Value, dateEnd.Value, this.TabC_Report.SelectedTab != null ? "汇总方式：" + this.TabC_Report.SelectedTab.Text : "");
					LoadingDataToFile(dt, Text, "", FileType, "", dao, "");
				}
				else if (!string.IsNullOrEmpty(PrintFileType))
				{
					if (dt == null || dt.Rows.Count == 0)
					{
						ShowWarningTip(this, "打印失败【无数据】");
						return null;
					}
					// The table name and the dictionary keys are what the print template is given
					// to read.
					dt.TableName = "ReportData";
					Dictionary<string, string> dic = new Dictionary<string, string>()
					{
						["ReportName"] = this.Text,
						["QueryDate"] = $"查询日期：{dateStart.Value:yyyy-MM-dd HH:mm:ss}~{dateEnd.Value:yyyy-MM-dd HH:mm:ss}",
						["CountType"] = "汇总方式：" + this.TabC_Report.SelectedTab?.Text,
						["OperatorName"] = "制表人：" + CurrentUser.UserModel?.UserName,
					};
					PrintReport(PrintFileTemplate, PrintFileType, dt, dic);
				}
				else
				{
					bindingSource.DataSource = dt;
				}
				return dt;
			}
			catch (Exception ex)
			{
				this.ShowException(this, ex);
				return null;
			}
			finally
			{
				PrintFileType = "";
				FileType = "";
			}
		}
	}
}
