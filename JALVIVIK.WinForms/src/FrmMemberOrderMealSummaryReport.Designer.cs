using JALVIVIK.Common;
using JALVIVIK.Models;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace JALVIVIK.WinForms
{
    public partial class FrmMemberOrderMealSummaryReport : JALVIVIK.WinUtils.PageSummaryReport
    {
        public FrmMemberOrderMealSummaryReport()
        {
            InitializeComponent();
            ShowMoreQuery = true;
            this.dateStart.Value = this.QueryStartDate;
            this.dateEnd.Value = this.QueryEndDate;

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

            MoreCountType.Clear();
            MoreCountType["tabp_foodpackage"] = "按套餐名称";
            MoreCountType["tabp_paytype"] = "按支付方式";
            MoreCountType["tabp_memberno"] = "按人员";

            MoreCountType["tabp_datefoodpackage"] = "按日期套餐名称";
            MoreCountType["tabp_datepaytype"] = "按日期支付方式";
            MoreCountType["tabp_datememberno"] = "按日期人员";

            foreach (KeyValuePair<string, string> item in MoreCountType)
            {
                this.TabC_Report.Controls.Add(new TabPage()
                {
                    Name = item.Key,
                    Text = item.Value
                });
            }
        }

        public override void InitializeData()
        {
            base.InitializeData();

            //查询日期
            this.BindingDataToComboBox(cbQueryDate, new List<KeyValuePair<string, string>>()
            {
                new KeyValuePair<string, string>("CreateDate","记录时间"),
                new KeyValuePair<string, string>("OrderDate","下单时间"),
                new KeyValuePair<string, string>("PayDateTime","支付时间"),
                new KeyValuePair<string, string>(string.Empty,"禁用"),
            }, "key", "value");

            cbQueryDate.SelectedIndex = 0;

            this.BindingDataToComboBox(cbKeyWord, new List<KeyValuePair<string, string>>()
            {
                 new KeyValuePair<string, string>("MemberCardNo","卡号"),
                new KeyValuePair<string, string>("MemberCardSN","卡序列号"),
                new KeyValuePair<string, string>("MemberNo","人员编号"),
                new KeyValuePair<string, string>("MemberName","人员姓名"),
                new KeyValuePair<string, string>("IDNO","证件号"),
                new KeyValuePair<string, string>("OrderNo","订单编号"),
                new KeyValuePair<string, string>("PayOrderNo","支付单号")
            }, "key", "value");

            cbKeyWord.SelectedIndex = 0;
            cbKeyWordSec.SelectedIndex = 0;

            btnReadCard.Click += (s, ev) =>
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    btnReadCard.Enabled = false;

                    SetXFCardFactoryParameters();
                    JALVIVIK.WinUtils.XFCardFactory.Instance.InitData();
                    var b = JALVIVIK.WinUtils.XFCardFactory.Instance.ReadCard(SysParameters?.HLReverse ?? 0);
                    if (b)
                    {
                        JALVIVIK.WinUtils.XFCardFactory.Instance.Beep(1);
                        if ("MemberCardNo".Equals(cbKeyWord.SelectedValue.ToStringEx(), StringComparison.OrdinalIgnoreCase))
                        {
                            txtKeyWord.Text = JALVIVIK.WinUtils.XFCardFactory.Instance.CardNO;
                        }
                        else if ("MemberCardSN".Equals(cbKeyWord.SelectedValue.ToStringEx(), StringComparison.OrdinalIgnoreCase))
                        {
                            txtKeyWord.Text = JALVIVIK.WinUtils.XFCardFactory.Instance.CardID;
                        }
                        else if ("MemberName".Equals(cbKeyWord.SelectedValue.ToStringEx(), StringComparison.OrdinalIgnoreCase))
                        {
                            txtKeyWord.Text = JALVIVIK.WinUtils.XFCardFactory.Instance.UserName;
                        }
                        else
                        {
                            cbKeyWord.SelectedValue = "MemberCardNo";
                            txtKeyWord.Text = JALVIVIK.WinUtils.XFCardFactory.Instance.CardNO;
                        }
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(JALVIVIK.WinUtils.XFCardFactory.Instance.CardID))
                        {
                            JALVIVIK.WinUtils.XFCardFactory.Instance.Beep(1);
                            cbKeyWord.SelectedValue = "MemberCardNo";
                            txtKeyWord.Text = JALVIVIK.WinUtils.XFCardFactory.Instance.CardID;
                        }
                        else
                        {
                            ShowErrorTip(this, $"{btnReadCard.Text}失败", 1000);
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
                    this.Cursor = Cursors.Default;
                    btnReadCard.Enabled = true;
                }
            };

            cbQueryDate.SelectedValueChanged += (s, e) =>
            {
                this.IniFieldList();
                this.IniGridColumn();
            };
            this.IniFieldList();
        }

        protected override void IniFieldList()
        {
            FieldList.Clear();
            FieldList.Add(new JALVIVIK.WinUtils.FieldInfo() { Field = "RowIndex", Title = "", Width = 40, Frozen = true });

            if (CountType.Equals("tabp_date", StringComparison.OrdinalIgnoreCase))
            {
                FieldList.Add(new JALVIVIK.WinUtils.FieldInfo() { Field = "OperationDate", Title = cbQueryDate.Text ?? "操作日期", Width = 145, Frozen = true });
            }
            else if (CountType.Equals("tabp_foodpackage", StringComparison.OrdinalIgnoreCase))
            {
                FieldList.Add(new JALVIVIK.WinUtils.FieldInfo() { Field = "FoodPackage", Title = "套餐名称", Width = 145, Frozen = true });
            }
            else if (CountType.Equals("tabp_paytype", StringComparison.OrdinalIgnoreCase))
            {
                FieldList.Add(new JALVIVIK.WinUtils.FieldInfo() { Field = "PayType", Title = "支付方式", Width = 145, Frozen = true });
            }
            else if (CountType.Equals("tabp_memberno", StringComparison.OrdinalIgnoreCase))
            {
                FieldList.Add(new JALVIVIK.WinUtils.FieldInfo() { Field = "MemberNo", Title = "人员编号", Width = 145, Frozen = true });
                FieldList.Add(new JALVIVIK.WinUtils.FieldInfo() { Field = "MemberName", Title = "人员姓名", Width = 145, Frozen = true });
            }
            else if (CountType.Equals("tabp_datefoodpackage", StringComparison.OrdinalIgnoreCase))
            {
                FieldList.Add(new JALVIVIK.WinUtils.FieldInfo() { Field = "OperationDate", Title = cbQueryDate.Text ?? "操作日期", Width = 145, Frozen = true });
                FieldList.Add(new JALVIVIK.WinUtils.FieldInfo() { Field = "FoodPackage", Title = "套餐名称", Width = 145, Frozen = true });
            }
            else if (CountType.Equals("tabp_datepaytype", StringComparison.OrdinalIgnoreCase))
            {
                FieldList.Add(new JALVIVIK.WinUtils.FieldInfo() { Field = "OperationDate", Title = cbQueryDate.Text ?? "操作日期", Width = 145, Frozen = true });
                FieldList.Add(new JALVIVIK.WinUtils.FieldInfo() { Field = "PayType", Title = "支付方式", Width = 145, Frozen = true });
            }
            else if (CountType.Equals("tabp_datememberno", StringComparison.OrdinalIgnoreCase))
            {
                FieldList.Add(new JALVIVIK.WinUtils.FieldInfo() { Field = "OperationDate", Title = cbQueryDate.Text ?? "操作日期", Width = 145, Frozen = true });
                FieldList.Add(new JALVIVIK.WinUtils.FieldInfo() { Field = "MemberNo", Title = "人员编号", Width = 145, Frozen = true });
                FieldList.Add(new JALVIVIK.WinUtils.FieldInfo() { Field = "MemberName", Title = "人员姓名", Width = 145, Frozen = true });
            }

            FieldList.Add(new JALVIVIK.WinUtils.FieldInfo() { Field = "PackagePrice", Title = "套餐金额" });
            FieldList.Add(new JALVIVIK.WinUtils.FieldInfo() { Field = "OrderCount", Title = "订单笔数" });
            FieldList.Add(new JALVIVIK.WinUtils.FieldInfo() { Field = "DecAmount", Title = "扣现金金额" });
            FieldList.Add(new JALVIVIK.WinUtils.FieldInfo() { Field = "DecSubsidiesAmount", Title = "扣补贴金额" });
            FieldList.Add(new JALVIVIK.WinUtils.FieldInfo() { Field = "DecGiftAmount", Title = "扣赠送金额" });
            FieldList.Add(new JALVIVIK.WinUtils.FieldInfo() { Field = "RefundAmount", Title = "退款金额" });
            FieldList.Add(new JALVIVIK.WinUtils.FieldInfo() { Field = "RefundCount", Title = "退款笔数" });
            FieldList.Add(new JALVIVIK.WinUtils.FieldInfo() { Field = "IncAmount", Title = "退现金金额" });
            FieldList.Add(new JALVIVIK.WinUtils.FieldInfo() { Field = "IncSubsidiesAmount", Title = "退补贴金额" });
            FieldList.Add(new JALVIVIK.WinUtils.FieldInfo() { Field = "IncGiftAmount", Title = "退赠送金额" });
            FieldList.Add(new JALVIVIK.WinUtils.FieldInfo() { Field = "SumAmount", Title = "合计" });
        }

        //更多按钮，鼠标进入事件
        protected override void BtnMore_MouseEnter(object sender, EventArgs e)
        {
            base.BtnMore_MouseEnter(sender, e);
            if (M_frmAnchor == null)
            {
                if (M_frmAnchor == null)
                {
                    //实例化查询条件界面
                    var userCtrl = new QueryConditions(11);

                    userCtrl.DoQuery += (s, ev) =>
                    {
                        //隐藏
                        if (M_frmAnchor?.Visible ?? false) M_frmAnchor?.Hide();
                        MoreCondition.Clear();
                        if (s is Dictionary<string, string> items)
                        {
                            MoreCondition = MoreCondition.Union(items).ToDictionary(k => k.Key, v => v.Value);
                        }
                        this.BtnQuery_Click(sender, e);
                    };

                    //实例化设置界面
                    M_frmAnchor = new JALVIVIK.WinUtils.FrmAnchor(flowLayoutPanel1, userCtrl);
                    M_frmAnchor.KeyPreview = true;
                    M_frmAnchor.BackColor = flowLayoutPanel1.BackColor;
                    M_frmAnchor.Width = flowLayoutPanel1.Width;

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

        protected override object GetList(int offset, int limit)
        {
            try
            {
                QueryField.Clear();

                System.Text.StringBuilder f = new System.Text.StringBuilder();

                if (!string.IsNullOrEmpty(FileType) || !string.IsNullOrEmpty(PrintFileType))
                {
                    foreach (var item in FieldList)
                    {
                        if ("RowIndex".Equals(item.Field, StringComparison.OrdinalIgnoreCase) || "RowCheck".Equals(item.Field, StringComparison.OrdinalIgnoreCase) || !item.Visible) continue;

                        if ("PackagePrice".Equals(item.Field, StringComparison.OrdinalIgnoreCase) || "DecAmount".Equals(item.Field, StringComparison.OrdinalIgnoreCase) || "DecSubsidiesAmount".Equals(item.Field, StringComparison.OrdinalIgnoreCase) || "DecGiftAmount".Equals(item.Field, StringComparison.OrdinalIgnoreCase) || "IncAmount".Equals(item.Field, StringComparison.OrdinalIgnoreCase) || "IncSubsidiesAmount".Equals(item.Field, StringComparison.OrdinalIgnoreCase) || "IncGiftAmount".Equals(item.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            f.AppendFormat("sum(t.{0}) as '{1}',", item.Field, item.Title);
                        }
                        else if ("OrderCount".Equals(item.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            f.AppendFormat("count({0}) as '{1}',", "*", item.Title);
                        }
                        else if ("RefundAmount".Equals(item.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            f.AppendFormat("sum(case T.PayState when 3 then t.RefundAmount else 0 end) as '{0}',", item.Title);
                        }
                        else if ("RefundCount".Equals(item.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            f.AppendFormat("sum(case T.PayState when 3 then 1 else 0 end) as '{0}',", item.Title);
                        }
                        else if ("SumAmount".Equals(item.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            f.AppendFormat("sum(t.PackagePrice) - sum(case T.PayState when 3 then t.RefundAmount else 0 end) as '{0}',", item.Title);
                        }
                    }


                    if (CountType.Equals("tabp_date", StringComparison.OrdinalIgnoreCase))
                    {
                        QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as '{1}',{2}", $"CONVERT(varchar(10) , t.{cbQueryDate.SelectedValue ?? "CreateDate"}, 111 )", cbQueryDate.Text ?? "操作日期", f);
                        Groupby = $" group by rollup(CONVERT(varchar(10) , t.{cbQueryDate.SelectedValue ?? "CreateDate"}, 111 ))";
                        Orderby = "";
                    }
                    else if (CountType.Equals("tabp_foodpackage", StringComparison.OrdinalIgnoreCase))
                    {
                        QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as '套餐名称',{1}", $"t.FoodPackage", f);
                        Groupby = " group by rollup(t.FoodPackage)";
                        Orderby = " t.FoodPackage desc";
                    }
                    else if (CountType.Equals("tabp_paytype", StringComparison.OrdinalIgnoreCase))
                    {
                        QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as '支付方式',{1}", $"t.PayType", f);
                        Groupby = " group by rollup(t.PayType)";
                        Orderby = " t.PayType asc";
                    }
                    else if (CountType.Equals("tabp_memberno", StringComparison.OrdinalIgnoreCase))
                    {
                        QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as '人员编号',t.MemberName as '人员姓名',{1}", $"t.MemberNo", f);
                        Groupby = " group by rollup((t.MemberNo,t.MemberName))";
                        Orderby = " t.MemberNo desc";
                    }
                    else if (CountType.Equals("tabp_datefoodpackage", StringComparison.OrdinalIgnoreCase))
                    {
                        QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as '{1}',t.FoodPackage as '套餐名称',{2}", $"CONVERT(varchar(10) , t.{cbQueryDate.SelectedValue ?? "CreateDate"}, 111 )", cbQueryDate.Text ?? "操作日期", f);
                        Groupby = $" group by rollup((CONVERT(varchar(10) , t.{cbQueryDate.SelectedValue ?? "CreateDate"}, 111 ),t.FoodPackage))";
                        Orderby = "";
                    }
                    else if (CountType.Equals("tabp_datepaytype", StringComparison.OrdinalIgnoreCase))
                    {
                        QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as '{1}',t.PayType as '支付方式',{2}", $"CONVERT(varchar(10) , t.{cbQueryDate.SelectedValue ?? "CreateDate"}, 111 )", cbQueryDate.Text ?? "操作日期", f);
                        Groupby = $" group by rollup((CONVERT(varchar(10) , t.{cbQueryDate.SelectedValue ?? "CreateDate"}, 111 ),t.PayType))";
                        Orderby = "";
                    }
                    else if (CountType.Equals("tabp_datememberno", StringComparison.OrdinalIgnoreCase))
                    {
                        QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as '{1}',t.MemberNo as '人员编号',t.MemberName as '人员姓名',{2}", $"CONVERT(varchar(10) , t.{cbQueryDate.SelectedValue ?? "CreateDate"}, 111 )", cbQueryDate.Text ?? "操作日期", f);
                        Groupby = $" group by rollup((CONVERT(varchar(10) , t.{cbQueryDate.SelectedValue ?? "CreateDate"}, 111 ),t.MemberNo,t.MemberName))";
                        Orderby = "";
                    }
                }
                else
                {
                    foreach (var item in FieldList)
                    {
                        if ("RowIndex".Equals(item.Field, StringComparison.OrdinalIgnoreCase) || "RowCheck".Equals(item.Field, StringComparison.OrdinalIgnoreCase) || !item.Visible) continue;

                        if ("PackagePrice".Equals(item.Field, StringComparison.OrdinalIgnoreCase) || "DecAmount".Equals(item.Field, StringComparison.OrdinalIgnoreCase) || "DecSubsidiesAmount".Equals(item.Field, StringComparison.OrdinalIgnoreCase) || "DecGiftAmount".Equals(item.Field, StringComparison.OrdinalIgnoreCase) || "IncAmount".Equals(item.Field, StringComparison.OrdinalIgnoreCase) || "IncSubsidiesAmount".Equals(item.Field, StringComparison.OrdinalIgnoreCase) || "IncGiftAmount".Equals(item.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            f.AppendFormat("sum(t.{0}) as '{1}',", item.Field, item.Field);
                        }
                        else if ("OrderCount".Equals(item.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            f.AppendFormat("count({0}) as '{1}',", "*", item.Field);
                        }
                        else if ("RefundAmount".Equals(item.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            f.AppendFormat("sum(case T.PayState when 3 then t.RefundAmount else 0 end) as '{0}',", item.Field);
                        }
                        else if ("RefundCount".Equals(item.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            f.AppendFormat("sum(case T.PayState when 3 then 1 else 0 end) as '{0}',", item.Field);
                        }
                        else if ("SumAmount".Equals(item.Field, StringComparison.OrdinalIgnoreCase))
                        {
                            f.AppendFormat("sum(t.PackagePrice) - sum(case T.PayState when 3 then t.RefundAmount else 0 end) as '{0}',", item.Field);
                        }
                    }

                    if (CountType.Equals("tabp_date", StringComparison.OrdinalIgnoreCase))
                    {
                        QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as '{1}',{2}", $"CONVERT(varchar(10) , t.{cbQueryDate.SelectedValue ?? "CreateDate"}, 111 )", "OperationDate", f);
                        Groupby = $" group by rollup(CONVERT(varchar(10) , t.{cbQueryDate.SelectedValue ?? "CreateDate"}, 111 ))";
                        Orderby = "";
                    }
                    else if (CountType.Equals("tabp_foodpackage", StringComparison.OrdinalIgnoreCase))
                    {
                        QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as FoodPackage,{1}", $"t.FoodPackage", f);
                        Groupby = " group by rollup(t.FoodPackage)";
                        Orderby = " t.FoodPackage desc";
                    }
                    else if (CountType.Equals("tabp_paytype", StringComparison.OrdinalIgnoreCase))
                    {
                        QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as PayType,{1}", $"t.PayType", f);
                        Groupby = " group by rollup(t.PayType)";
                        Orderby = " t.PayType asc";
                    }
                    else if (CountType.Equals("tabp_memberno", StringComparison.OrdinalIgnoreCase))
                    {
                        QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as MemberNo,t.MemberName,{1}", $"t.MemberNo", f);
                        Groupby = " group by rollup((t.MemberNo,t.MemberName))";
                        Orderby = " t.MemberNo desc";
                    }
                    else if (CountType.Equals("tabp_datefoodpackage", StringComparison.OrdinalIgnoreCase))
                    {
                        QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as '{1}',t.FoodPackage,{2}", $"CONVERT(varchar(10) , t.{cbQueryDate.SelectedValue ?? "CreateDate"}, 111 )", "OperationDate", f);
                        Groupby = $" group by rollup((CONVERT(varchar(10) , t.{cbQueryDate.SelectedValue ?? "CreateDate"}, 111 ),t.FoodPackage))";
                        Orderby = "";
                    }
                    else if (CountType.Equals("tabp_datepaytype", StringComparison.OrdinalIgnoreCase))
                    {
                        QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as '{1}',t.PayType,{2}", $"CONVERT(varchar(10) , t.{cbQueryDate.SelectedValue ?? "CreateDate"}, 111 )", "OperationDate", f);
                        Groupby = $" group by rollup((CONVERT(varchar(10) , t.{cbQueryDate.SelectedValue ?? "CreateDate"}, 111 ),t.PayType))";
                        Orderby = "";
                    }
                    else if (CountType.Equals("tabp_datememberno", StringComparison.OrdinalIgnoreCase))
                    {
                        QueryField.AppendFormat("CASE when GROUPING({0})=1  then '合计：' else {0}  end as '{1}',t.MemberNo,t.MemberName,{2}", $"CONVERT(varchar(10) , t.{cbQueryDate.SelectedValue ?? "CreateDate"}, 111 )", "OperationDate", f);
                        Groupby = $" group by rollup((CONVERT(varchar(10) , t.{cbQueryDate.SelectedValue ?? "CreateDate"}, 111 ),t.MemberNo,t.MemberName))";
                        Orderby = "";
                    }
                }

                //公用范围
                queryWhere.Clear();
                queryWhereEx.Clear();
                queryWhere.Append("1=1");
                queryWhereEx.Append("1=1");
                if (!cbQueryDate.SelectedValue.IsNullOrEmptyEx())
                {
                    queryWhere.AppendFormat(" and ({2} between {0} and {1})", Create<JALVIVIK.IWcfService.IReportWcfService>().ConvertDateValueFormat(this.dateStart.Text, ""), Create<JALVIVIK.IWcfService.IReportWcfService>().ConvertDateValueFormat(this.dateEnd.Text, ""), Create<JALVIVIK.IWcfService.IReportWcfService>().ConvertDateFormat("t." + cbQueryDate.SelectedValue, ""));
                }
                if (!string.IsNullOrEmpty(txtKeyWord.Text))
                {
                    if (this.cbKeyWordSec.SelectedIndex == 1)
                    {
                        queryWhere.AppendFormat(" and t.{0} like '%{1}%'", cbKeyWord.SelectedValue, txtKeyWord.Text.Replace("'", "''"));
                    }
                    else
                    {
                        queryWhere.AppendFormat(" and t.{0}='{1}'", cbKeyWord.SelectedValue, txtKeyWord.Text.Replace("'", "''"));
                    }

                }

                foreach (var item in MoreCondition.Keys)
                {
                    if (item == "OrgID")
                    {
                        if (MoreCondition[item + "Sub"] == "1")
                        {
                            queryWhere = GetPermissionsListByOrg(queryWhere, MoreCondition[item], $"t.{item}");
                        }
                        else
                        {
                            queryWhere.AppendFormat(" and t.{0}='{1}'", item, MoreCondition[item]?.Replace("'", "''"));
                        }

                    }
                    else if (item == "PayType" || item == "PayState" || item == "OrderState" || item == "MealType" || item == "ChargingType")
                    {
                        queryWhereEx.AppendFormat(" and {0}='{1}'", item, MoreCondition[item]?.Replace("'", "''"));
                    }
                }

                DataTable dt = Create<JALVIVIK.IWcfService.IReportWcfService>().GetReportByPage("GetMemberOrderMeal", dateStart.Value, dateEnd.Value, queryWhereEx.ToString(), QueryField.ToString().Trim(','), queryWhere.ToString(), Orderby, Groupby, 0, 0, ref RecordCount, false);

                if (!string.IsNullOrEmpty(FileType))
                {
                    string sFilter = string.Format("查询日期：{0:yyyy-MM-dd HH:mm:ss}~{1:yyyy-MM-dd HH:mm:ss}||{2}", dateStart.Value, dateEnd.Value, TabC_Report.SelectedTab != null ? "汇总方式：" + TabC_Report.SelectedTab.Text : "");
                    LoadingDataToFile(dt, this.Text, "", FileType, "", sFilter, "");
                }
                else if (!string.IsNullOrEmpty(PrintFileType))
                {
                    if (dt == null || dt.Rows.Count == 0)
                    {
                        ShowWarningTip(this, "打印失败【无数据】", 1000);
                        return null;
                    }
                    dt.TableName = "ReportData";
                    Dictionary<string, string> constValues = new Dictionary<string, string>();
                    constValues["ReportName"] = this.Text;
                    constValues["QueryDate"] = string.Format("查询日期：{0:yyyy-MM-dd HH:mm:ss}~{1:yyyy-MM-dd HH:mm:ss}", dateStart.Value, dateEnd.Value);
                    constValues["CountType"] = "汇总方式：" + TabC_Report.SelectedTab?.Text;
                    constValues["OperatorName"] = "制表人：" + CurrentUser.UserModel?.UserName;

                    //开始打印
                    PrintReport(PrintFileTemplate, PrintFileType, dt, constValues);
                }
                else{
                    bindingSource.DataSource = dt;
                }
                return dt;
            }
            catch (Exception ex)
            {
                ShowException(this, ex);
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
namespace JALVIVIK.WinForms
{
    partial class FrmMemberOrderMealSummaryReport
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlDate = new System.Windows.Forms.Panel();
            this.cbQueryDate = new Sunny.UI.UIComboBox();
            this.dateEnd = new Sunny.UI.UIDatetimePicker();
            this.dateStart = new Sunny.UI.UIDatetimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.pnlKeyWord = new System.Windows.Forms.Panel();
            this.btnReadCard = new Sunny.UI.UIButton();
            this.cbKeyWordSec = new Sunny.UI.UIComboBox();
            this.cbKeyWord = new Sunny.UI.UIComboBox();
            this.txtKeyWord = new Sunny.UI.UITextBox();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.pnlDate.SuspendLayout();
            this.pnlKeyWord.SuspendLayout();
            this.SuspendLayout();
            //
            // myPagination
            //
            this.myPagination.ShowJumpButton = true;
            this.myPagination.ShowPageSize = true;
            this.myPagination.ShowTotalCount = true;
            this.myPagination.Size = new System.Drawing.Size(1144, 35);
            //
            // pnlTop
            //
            this.pnlTop.Controls.Add(this.flowLayoutPanel1);
            this.pnlTop.Size = new System.Drawing.Size(1144, 34);
            this.pnlTop.Controls.SetChildIndex(this.flowLayoutPanel1, 0);
            //
            // TabC_Report
            //
            this.TabC_Report.Size = new System.Drawing.Size(1144, 340);
            //
            // flowLayoutPanel1
            //
            this.flowLayoutPanel1.Controls.Add(this.pnlDate);
            this.flowLayoutPanel1.Controls.Add(this.pnlKeyWord);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(1084, 34);
            this.flowLayoutPanel1.TabIndex = 11;
            //
            // pnlDate
            //
            this.pnlDate.Controls.Add(this.cbQueryDate);
            this.pnlDate.Controls.Add(this.dateEnd);
            this.pnlDate.Controls.Add(this.dateStart);
            this.pnlDate.Controls.Add(this.label4);
            this.pnlDate.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.pnlDate.Location = new System.Drawing.Point(3, 3);
            this.pnlDate.Name = "pnlDate";
            this.pnlDate.Padding = new System.Windows.Forms.Padding(2);
            this.pnlDate.Size = new System.Drawing.Size(450, 28);
            this.pnlDate.TabIndex = 139;
            //
            // cbQueryDate
            //
            this.cbQueryDate.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbQueryDate.FillColor = System.Drawing.Color.White;
            this.cbQueryDate.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.cbQueryDate.Location = new System.Drawing.Point(1, 1);
            this.cbQueryDate.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbQueryDate.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbQueryDate.Name = "cbQueryDate";
            this.cbQueryDate.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cbQueryDate.Size = new System.Drawing.Size(86, 26);
            this.cbQueryDate.Style = Sunny.UI.UIStyle.Custom;
            this.cbQueryDate.StyleCustomMode = true;
            this.cbQueryDate.TabIndex = 5;
            this.cbQueryDate.Text = "查询日期";
            this.cbQueryDate.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // dateEnd
            //
            this.dateEnd.FillColor = System.Drawing.Color.White;
            this.dateEnd.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.dateEnd.Location = new System.Drawing.Point(279, 1);
            this.dateEnd.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.dateEnd.MaxLength = 19;
            this.dateEnd.MinimumSize = new System.Drawing.Size(63, 0);
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.dateEnd.Size = new System.Drawing.Size(168, 26);
            this.dateEnd.SymbolDropDown = 61555;
            this.dateEnd.SymbolNormal = 61555;
            this.dateEnd.TabIndex = 4;
            this.dateEnd.Text = "2021-01-27 17:08:00";
            this.dateEnd.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.dateEnd.Value = new System.DateTime(2021, 1, 27, 17, 8, 0, 0);
            //
            // dateStart
            //
            this.dateStart.FillColor = System.Drawing.Color.White;
            this.dateStart.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.dateStart.Location = new System.Drawing.Point(89, 1);
            this.dateStart.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.dateStart.MaxLength = 19;
            this.dateStart.MinimumSize = new System.Drawing.Size(63, 0);
            this.dateStart.Name = "dateStart";
            this.dateStart.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.dateStart.Size = new System.Drawing.Size(168, 26);
            this.dateStart.SymbolDropDown = 61555;
            this.dateStart.SymbolNormal = 61555;
            this.dateStart.TabIndex = 1;
            this.dateStart.Text = "2021-01-27 17:08:00";
            this.dateStart.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.dateStart.Value = new System.DateTime(2021, 1, 27, 17, 8, 0, 0);
            //
            // label4
            //
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.label4.Location = new System.Drawing.Point(260, 6);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(17, 17);
            this.label4.TabIndex = 3;
            this.label4.Text = "~";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // pnlKeyWord
            //
            this.pnlKeyWord.Controls.Add(this.btnReadCard);
            this.pnlKeyWord.Controls.Add(this.cbKeyWordSec);
            this.pnlKeyWord.Controls.Add(this.cbKeyWord);
            this.pnlKeyWord.Controls.Add(this.txtKeyWord);
            this.pnlKeyWord.Location = new System.Drawing.Point(459, 3);
            this.pnlKeyWord.Name = "pnlKeyWord";
            this.pnlKeyWord.Padding = new System.Windows.Forms.Padding(2);
            this.pnlKeyWord.Size = new System.Drawing.Size(355, 28);
            this.pnlKeyWord.TabIndex = 146;
            //
            // btnReadCard
            //
            this.btnReadCard.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReadCard.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(155)))), ((int)(((byte)(40)))));
            this.btnReadCard.FillHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(174)))), ((int)(((byte)(86)))));
            this.btnReadCard.FillPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(137)))), ((int)(((byte)(43)))));
            this.btnReadCard.FillSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(137)))), ((int)(((byte)(43)))));
            this.btnReadCard.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.btnReadCard.Location = new System.Drawing.Point(287, 0);
            this.btnReadCard.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnReadCard.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnReadCard.Name = "btnReadCard";
            this.btnReadCard.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(155)))), ((int)(((byte)(40)))));
            this.btnReadCard.RectHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(174)))), ((int)(((byte)(86)))));
            this.btnReadCard.RectPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(137)))), ((int)(((byte)(43)))));
            this.btnReadCard.RectSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(137)))), ((int)(((byte)(43)))));
            this.btnReadCard.Size = new System.Drawing.Size(64, 26);
            this.btnReadCard.Style = Sunny.UI.UIStyle.Orange;
            this.btnReadCard.StyleCustomMode = true;
            this.btnReadCard.TabIndex = 144;
            this.btnReadCard.Text = "读卡";
            //
            // cbKeyWordSec
            //
            this.cbKeyWordSec.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbKeyWordSec.FillColor = System.Drawing.Color.White;
            this.cbKeyWordSec.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.cbKeyWordSec.Items.AddRange(new object[] { "精确", "模糊" });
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
            this.cbKeyWord.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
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
            this.txtKeyWord.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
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
            // FrmMemberOrderMealSummaryReport
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1144, 450);
            this.Name = "FrmMemberOrderMealSummaryReport";
            this.ShowMoreQuery = true;
            this.Text = "FrmMemberOrderMealSummaryReport";
            this.pnlTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.pnlDate.ResumeLayout(false);
            this.pnlDate.PerformLayout();
            this.pnlKeyWord.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel pnlDate;
        private UIComboBox cbQueryDate;
        private UIDatetimePicker dateEnd;
        private UIDatetimePicker dateStart;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel pnlKeyWord;
        private UIButton btnReadCard;
        private UIComboBox cbKeyWordSec;
        private UIComboBox cbKeyWord;
        private UITextBox txtKeyWord;
    }
}
