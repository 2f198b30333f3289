/*
 * Runs a batch page for member accounts. It filters members into a paged grid, lets the operator
 * tick rows, and applies one chosen operation to all ticked rows. InitializeData loads lookup data
 * (card types, organisations, posts, meal-ordering settings, set meals), which the change handlers
 * and btnSave_Click read later. Choosing an operation in cbOperatType shows that operation's input
 * panels and can switch the member state that GetList filters on. btnSave_Click walks the grid,
 * fills lists of member, recharge, record, blacklist and card-business entries, submits them to
 * the member service in chunks of 1000, and submits the remainder once after the loop.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using JALVIVIK.WinUtils;
using Sunny.UI;

namespace JALVIVIK.WinCampus
{
    using JALVIVIK.Common;
    using JALVIVIK.IWcfService;
    using JALVIVIK.Models;

    public partial class FrmBatch : PageTemplate
    {
        #region 全局变量定义

        /// <summary>
        /// Meal-ordering settings loaded once in InitializeData. They hold the booking window, meal
        /// periods, fees, weekend rules and charging mode. When the lookup gives null, every reader
        /// falls back to defaults through ?. and ??.
        /// </summary>
        OrderingMealsSet_Info OrderingMealsSet = null;
        /// <summary>
        /// Card types with a leading "全部" entry whose ID is empty, so the filter combo can mean no
        /// restriction. The change-level operation strips that entry, and the subsidy branch of
        /// btnSave_Click looks up SubsidyMode and SubsidyDay here by the member's CardType.
        /// </summary>
        List<CardType_Info> cardTypes = null;
        /// <summary>
        /// One organisation table bound to two tree combos: the query filter cbtOrgID and the
        /// target cbtOrgIDModify for the change-organisation operation. Which rows it holds depends
        /// on the user's PermissionsType in InitializeData.
        /// </summary>
        DataTable orgs = null;
        List<Post_Info> posts = null;

        /// <summary>
        /// Set-meal bindings, joined with orderingMeals in BindingOrderingMeal to list the set
        /// meals offered for one meal period. If either list is null, that method returns without
        /// touching the combo.
        /// </summary>
        IList<SetMealBinding_Info> setMealBindings = null;
        /// <summary>
        /// Enabled set meals ordered by OrderingMealNo. A selected item's OrderingMealAmount is
        /// copied into txtAmount when the set-meal combo changes.
        /// </summary>
        IList<OrderingMeal_Info> orderingMeals = null;

        /// <summary>
        /// 状态：8-正常/3-挂失
        /// </summary>
        int MemberState = 8;

        #endregion

        /// <summary>
        /// Event handlers are attached only after InitializeComponent. The designer's own property
        /// assignments therefore do not run the handlers against half-built controls.
        /// </summary>
        public FrmBatch()
        {
            InitializeComponent();

            this.Text = "批量操作";
            // Overrides the 172-pixel height set in the designer, so the top filter area is
            // shorter than the designed layout.
            pnlTop.Height = 136;

            // Both date pickers start from the query range the base page supplies, replacing the
            // fixed designer date.
            dateStart.Value = QueryStartDate;
            dateEnd.Value = QueryEndDate;

            // The operation combo drives panel visibility and the queried member state. The other
            // combos refine amounts and set-meal choices once an operation is chosen.
            cbOperatType.SelectedValueChanged += CbOperatType_SelectedValueChanged;
            cbOT1.SelectedValueChanged += CbOT1_SelectedValueChanged;
            cbOT2.SelectedValueChanged += CbOT2_SelectedValueChanged;
            cbOrderingMealID.SelectedValueChanged += CbOrderingMealID_SelectedValueChanged;

            // Set to now before the range-check handler is attached, so this first assignment does
            // not trigger the booking-window warning.
            dateOrderingMtealsTime.Value = DateTime.Now;
            dateOrderingMtealsTime.ValueChanged += DateTakeMealsTime_ValueChanged;

            // The grid columns and the first page are loaded when the form is shown, not in the
            // constructor.
            this.Load += FrmBatch_Load;
        }

        /// <summary>
        /// Builds the grid columns from FieldList, which InitializeData filled, and then fetches
        /// the first page with the base page's current Offset and Limit.
        /// </summary>
        private void FrmBatch_Load(object sender, EventArgs e)
        {
            IniGridColumn();

            GetList(Offset, Limit);
        }

        /// <summary>
        /// 订餐日期，限制在可订餐天数内
        /// </summary>        
        private void DateTakeMealsTime_ValueChanged(object sender, DateTime value)
        {
            //订餐
            if (cbOperatType.SelectedValue.ToIntEx(0) == 2)
            {
                // Both bounds are cut down to midnight by formatting to a date string and parsing
                // it back. The comparison then ignores the time of day.
                var nowDate = DateTime.Now.ToString("yyyy-MM-dd").ToDateEx();
                // The latest bookable day is today plus OrderMealDays, or today itself when no
                // settings were loaded. Example: today 2021-03-10 with OrderMealDays 3 allows
                // 2021-03-10 through 2021-03-13 inclusive.
                var endDate = DateTime.Now.ToString("yyyy-MM-dd").ToDateEx().AddDays(OrderingMealsSet?.OrderMealDays ?? 0);

                var selectDate = value.ToString("yyyy-MM-dd").ToDateEx();
                // Dates before today or after the window end are rejected. The picker is reset to
                // now, which raises this handler again with today's date, and today lies inside
                // the window.
                if (selectDate < nowDate)
                {
                    this.ShowWarningTip(this, "已过订餐时间");
                    dateOrderingMtealsTime.Value = DateTime.Now;
                }
                else if (selectDate > endDate)
                {
                    this.ShowWarningTip(this, "未到订餐时间");
                    dateOrderingMtealsTime.Value = DateTime.Now;
                }
            }
        }
        /// <summary>
        /// 套餐名称切换
        /// </summary>        
        private void CbOrderingMealID_SelectedValueChanged(object sender, EventArgs e)
        {
            // SelectedItem is cast rather than SelectedValue read, because the whole
            // OrderingMeal_Info is needed for its price. The cast gives null when nothing is
            // selected, and txtAmount is then left unchanged.
            var model = cbOrderingMealID.SelectedItem as OrderingMeal_Info;
            if (model != null)
            {
                txtAmount.DoubleValue = model.OrderingMealAmount.ToDoubleEx(0);
            }
        }

        /// <summary>
        /// Only meal ordering (operation 2) reacts here. In that mode cbOT2 holds the ordering
        /// kind, where 1 means set meal and 0 means ordinary.
        /// </summary>
        private void CbOT2_SelectedValueChanged(object sender, EventArgs e)
        {
            var operType = cbOperatType.SelectedValue.ToIntEx(0);
            var ot2Value = cbOT2.SelectedValue.ToIntEx(0);
            if (operType == 2)
            {
                //订餐套餐
                if (ot2Value == 1)
                {
                    // The set-meal combo is unlocked and refilled with the meals bound to the meal
                    // period currently chosen in cbOT1.
                    cbOrderingMealID.ReadOnly = false;
                    BindingOrderingMeal(cbOT1.SelectedValue.ToIntEx(0));
                }
                else
                {
                    // For an ordinary order, the set-meal choice is cleared and locked. That
                    // leaves cbOrderingMealID.SelectedValue empty, which btnSave_Click passes on
                    // when it creates the order.
                    cbOrderingMealID.SelectedIndex = -1;
                    cbOrderingMealID.ReadOnly = true;
                    pnlOrderingMealID.Visible = false;
                }
            }
        }

        /// <summary>
        /// Reacts to the first sub-type combo. Its meaning depends on the operation: for operation
        /// 0 it is the increase/decrease kind, for operation 2 the meal period.
        /// </summary>
        private void CbOT1_SelectedValueChanged(object sender, EventArgs e)
        {
            var operType = cbOperatType.SelectedValue.ToIntEx(0);
            var ot1Value = cbOT1.SelectedValue.ToIntEx(0);
            if (operType == 0)
            {
                //现金交费、现金扣除、单位补贴、补贴扣除、充次缴费、充次扣除
                if (ot1Value == 22 || ot1Value == 40 || ot1Value == 27 || ot1Value == 28)
                {
                    // For the money kinds (22, 40, 27, 28) the count box is reset to 0 and hidden,
                    // since btnSave_Click then reads txtAmount instead.
                    lbTimes.Text = "操作次数";
                    txtTimes.IntValue = 0;
                    pnlTimes.Visible = false;
                }
                else if (ot1Value == 44 || ot1Value == 45)
                {
                    // For the count kinds (44, 45) the count box is reset to 0 and shown.
                    // btnSave_Click refuses to submit until it holds a value above 0.
                    lbTimes.Text = "操作次数";
                    txtTimes.IntValue = 0;
                    pnlTimes.Visible = true;
                }
            }
            else if (operType == 2)
            {
                //订餐 普通/套餐
                if (cbOT2.SelectedValue.ToIntEx(0) == 1)
                {
                    // For a set-meal order, the meal period decides which set meals are listed,
                    // and their price then comes through CbOrderingMealID_SelectedValueChanged.
                    BindingOrderingMeal(ot1Value);
                }
                else
                {
                    // For an ordinary order, the fee for the chosen period comes from the
                    // settings: 0 to 3 map to the first through fourth fee fields. A missing
                    // settings object or a null fee gives 0.
                    if (ot1Value == 0)
                    {
                        txtAmount.DoubleValue = (OrderingMealsSet?.OrderingFeeFri).GetValueOrDefault().ToDoubleEx(0);
                    }
                    else if (ot1Value == 1)
                    {
                        txtAmount.DoubleValue = (OrderingMealsSet?.OrderingSecond).GetValueOrDefault().ToDoubleEx(0);
                    }
                    else if (ot1Value == 2)
                    {
                        txtAmount.DoubleValue = (OrderingMealsSet?.OrderingFeeThird).GetValueOrDefault().ToDoubleEx(0);
                    }
                    else if (ot1Value == 3)
                    {
                        txtAmount.DoubleValue = (OrderingMealsSet?.OrderingFeeFourth).GetValueOrDefault().ToDoubleEx(0);
                    }
                }
            }
        }

        #region 重写父类方法

        /// <summary>
        /// Loads all lookups and binds the combos. Setting SelectedIndex on cbOperatType here
        /// raises CbOperatType_SelectedValueChanged, because that handler is attached in the
        /// constructor.
        /// </summary>
        public override void InitializeData()
        {
            base.InitializeData();
            // The grid is made editable so the RowCheck checkbox column can be ticked. The other
            // columns are not marked ReadOnly = false in their FieldInfo.
            grid.ReadOnly = false;

            // Column order here is the grid's display order. The hidden ID column keeps the bound
            // member's key in the grid without showing it.
            FieldList.Clear();
            FieldList.Add(new FieldInfo() { Field = "RowIndex", Title = "", Width = 40, Frozen = true });
            FieldList.Add(new FieldInfo() { Field = "RowCheck", Title = "", Width = 35, IsCheckBoxCol = true, Frozen = true, ReadOnly = false });
            FieldList.Add(new FieldInfo() { Field = "OrgName", Title = "所属组织", Width = 150 });
            FieldList.Add(new FieldInfo() { Field = "MemberNo", Title = "编号", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "MemberName", Title = "姓名", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "Sex", Title = "性别", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "MemberCardNo", Title = "卡号", Width = 120 });
            FieldList.Add(new FieldInfo() { Field = "MemberCardSN", Title = "卡序列号", Width = 120 });
            FieldList.Add(new FieldInfo() { Field = "CardsName", Title = "卡级别", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "AccountTime", Title = "开户日期", Width = 165, Format = "yyyy-MM-dd HH:mm:ss" });
            FieldList.Add(new FieldInfo() { Field = "Period", Title = "有效期", Width = 100, Format = "yyyy-MM-dd" });
            FieldList.Add(new FieldInfo() { Field = "StatusName", Title = "用户状态", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "IDTypeName", Title = "证件类型", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "IDNO", Title = "证件号码", Width = 150 });
            FieldList.Add(new FieldInfo() { Field = "PostName", Title = "职务", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "StatusColor", Title = "StatusColor", Width = 0, Visible = false });
            FieldList.Add(new FieldInfo() { Field = "ID", Title = "ID", Width = 0, Visible = false });

            // Keys are Member_Info column names and are put straight into the SQL filter in
            // GetList. The display text "人员姓名" selects a LIKE match, and all other keys use
            // equality.
            var listKeyWord = new List<KeyValuePair<string, string>>() {
                new KeyValuePair<string, string>("MemberNo", "人员编号"),
                new KeyValuePair<string, string>("MemberName", "人员姓名"),
                new KeyValuePair<string, string>("MemberCardNo", "卡号"),
                new KeyValuePair<string, string>("IDNO", "证件号") };
            BindingDataToComboBox(cbKeyWord, listKeyWord, "key", "value");
            cbKeyWord.SelectedIndex = 0;

            // The keys here are the operation codes tested in CbOperatType_SelectedValueChanged
            // and btnSave_Click.
            var listOperatType = new List<KeyValuePair<int, string>>() {
                new KeyValuePair<int, string>(3, "改级别"),
                new KeyValuePair<int, string>(4, "改组织"),
                new KeyValuePair<int, string>(5, "注销"),
                new KeyValuePair<int, string>(6, "挂失"),
                new KeyValuePair<int, string>(7, "解挂"),
                new KeyValuePair<int, string>(8, "改有效期"),
                new KeyValuePair<int, string>(9, "人脸上传"),
                new KeyValuePair<int, string>(10, "人脸下传"),
                new KeyValuePair<int, string>(11, "人脸删除") };
            BindingDataToComboBox(cbOperatType, listOperatType, "key", "value");
            cbOperatType.SelectedIndex = 0;

            // Empty key means no filter. In GetList, "0" requires a non-empty FaceFeatureCode and
            // "1" requires it to be null or empty.
            var listFaceFeatureCode = new List<KeyValuePair<string, string>>() {
                new KeyValuePair<string, string>("", "全部"),
                new KeyValuePair<string, string>("0", "有模板"),
                new KeyValuePair<string, string>("1", "无模板")};
            BindingDataToComboBox(cbFaceFeatureCode, listFaceFeatureCode, "key", "value");
            cbFaceFeatureCode.SelectedIndex = 0;

            var listMemberPic = new List<KeyValuePair<string, string>>() {
                new KeyValuePair<string, string>("", "全部"),
                new KeyValuePair<string, string>("0", "有照片"),
                new KeyValuePair<string, string>("1", "无照片")};
            BindingDataToComboBox(cbMemberPic, listMemberPic, "key", "value");
            cbMemberPic.SelectedIndex = 0;

            // The "全部" placeholder with empty ID is inserted first, so index 0 of cbCardType means
            // no card-type filter.
            cardTypes = new List<CardType_Info>() { new CardType_Info { ID = "", CardsName = "全部" } };
            cardTypes.AddRange(Create<ICardTypeWcfService>().GetDataTable("t.IsEnabled=1 order by t.CardsNo asc", "").ToList<CardType_Info>());

            // PermissionsType 0 loads every enabled organisation. PermissionsType 2 loads the tree
            // rooted at the user's OrgID through GetListTree. Any other value loads just the
            // user's own enabled organisation.
            if (CurrentUser.UserModel?.PermissionsType == 0)
                orgs = Create<IOrgWcfService>().GetDataTable("IsEnabled=1 order by Node asc", "ID,OrgName,Node,ParentNode");
            else if (CurrentUser.UserModel?.PermissionsType == 2)
                orgs = Create<IOrgWcfService>().GetListTree("ID,Node,ParentNode,OrgName", "Org_Info",
                   $"ID='{ CurrentUser.UserModel?.OrgID}'", "Node", "ParentNode");
            else
                orgs = Create<IOrgWcfService>().GetDataTable($"IsEnabled=1 and ID='{CurrentUser.UserModel?.OrgID}' order by Node asc", "ID,OrgName,Node,ParentNode");

            // Same placeholder pattern as card types: an empty ID makes GetList skip the post
            // filter.
            posts = new List<Post_Info>() { new Post_Info { ID = "", PostName = "全部" } };
            posts.AddRange(Create<IPostWcfService>().GetDataTable("IsEnabled=1 order by Node asc", "ID,PostNo,PostName,Node,ParentNode").ToList<Post_Info>());

            // The settings must be loaded before GetSetMealBindings, which filters bindings by
            // this settings record's ID.
            OrderingMealsSet = Create<IOrderingMealsSetWcfService>().GetModel("");
            setMealBindings = GetSetMealBindings();
            orderingMeals = GetOrderingMeal();

            // The tree combos need Node and ParentNode to build the hierarchy from the flat
            // organisation table.
            BindingDataToComboBox(cbCardType, cardTypes, "ID", "CardsName");
            BindingDataToComboBox(cbtOrgID, orgs, "ID", "OrgName", "Node", "ParentNode");
            BindingDataToComboBox(cbtOrgIDModify, orgs, "ID", "OrgName", "Node", "ParentNode");
            BindingDataToComboBox(cbPostID, posts, "ID", "PostName");
        }

        #region 批量操作

        /// <summary>
        /// Reconfigures the input area for the chosen operation and re-queries when the member
        /// state to list changes.
        /// </summary>
        private void CbOperatType_SelectedValueChanged(object sender, EventArgs e)
        {
            var operType = cbOperatType.SelectedValue.ToIntEx(0);

            // Every optional panel is hidden first, so switching operations leaves only the panels
            // the new branch turns on.
            pnlOT1.Visible = false;
            pnlOT2.Visible = false;
            pnlOrderingMealID.Visible = false;
            pnlAmount.Visible = false;
            pnlTakeMealsTime.Visible = false;
            pnlOrgIDModify.Visible = false;
            pnlLogout.Visible = false;
            pnlTimes.Visible = false;

            // Operation 0 fills cbOT1 with the six increase/decrease kinds. Selecting index 0
            // raises CbOT1_SelectedValueChanged, which hides the count box for the money kind 22.
            if (operType == 0)//增减
            {
                lbOT1.Text = "增减类型";
                var listOT1 = new List<KeyValuePair<int, string>>() {
                    new KeyValuePair<int, string>(22, "现金交费"),
                    new KeyValuePair<int, string>(40, "现金扣除"),
                    new KeyValuePair<int, string>(27, "单位补贴"),
                    new KeyValuePair<int, string>(28, "补贴扣除"),
                    new KeyValuePair<int, string>(44, "充次缴费"),
                    new KeyValuePair<int, string>(45, "充次扣除")};
                BindingDataToComboBox(cbOT1, listOT1, "key", "value");
                cbOT1.SelectedIndex = 0;
                pnlOT1.Visible = true;

                lbAmount.Text = "操作金额";
                txtAmount.DoubleValue = 0;
                pnlAmount.Visible = true;
            }
            else if (operType == 1)//清零
            {
                // In clear mode, cbOT2 picks the wallet: 0 for the cash wallet and 1 for the
                // subsidy wallet. btnSave_Click reads the same values.
                lbOT2.Text = "清零方式";
                var listOT2 = new List<KeyValuePair<int, string>>() {
                    new KeyValuePair<int, string>(0, "现金钱包清零"),
                    new KeyValuePair<int, string>(1, "补贴钱包清零"), };
                BindingDataToComboBox(cbOT2, listOT2, "key", "value");
                cbOT2.SelectedIndex = 0;
                pnlOT2.Visible = true;
            }
            else if (operType == 2)//订餐
            {
                //餐别
                BindingMealType();

                // BindingMealType runs first so cbOT1 already holds meal periods when cbOT2's
                // index change re-reads it in CbOT2_SelectedValueChanged.
                lbOT2.Text = "订餐类型";
                var listOT2 = new List<KeyValuePair<int, string>>() {
                    new KeyValuePair<int, string>(0, "普通"),
                    new KeyValuePair<int, string>(1, "套餐"), };
                BindingDataToComboBox(cbOT2, listOT2, "key", "value");
                cbOT2.SelectedIndex = 0;
                pnlOT2.Visible = true;

                lbAmount.Text = "订餐金额";
                pnlAmount.Visible = true;

                lbOrderingMtealsTime.Text = "订餐时间";
                dateOrderingMtealsTime.Value = DateTime.Now;
                pnlTakeMealsTime.Visible = true;
            }
            else if (operType == 3)//改级别
            {
                lbOT1.Text = "卡片类型";
                // The placeholder with empty ID is removed, and the selection is cleared.
                // btnSave_Click then warns until a real card type is picked.
                BindingDataToComboBox(cbOT1, cardTypes?.FindAll(c => !string.IsNullOrEmpty(c.ID)), "ID", "CardsName");
                cbOT1.Text = "";
                cbOT1.SelectedIndex = -1;
                pnlOT1.Visible = true;
            }
            else if (operType == 4)//改组织
            {
                pnlOrgIDModify.Visible = true;
            }
            else if (operType == 5)//注销
            {
                pnlLogout.Visible = true;
            }
            else if (operType == 8)//改有效期
            {
                // The same date panel is reused with a new label: here it holds the new validity
                // date that btnSave_Click writes to Period.
                lbOrderingMtealsTime.Text = "有效期";
                dateOrderingMtealsTime.Value = DateTime.Now;
                pnlTakeMealsTime.Visible = true;
            }
            else if (operType == 12)//改押金
            {
                lbAmount.Text = "卡片押金";
                txtAmount.DoubleValue = 0;
                pnlAmount.Visible = true;
            }
            else if (operType == 13)//改保留金额
            {
                lbAmount.Text = "保留金额";
                txtAmount.DoubleValue = 0;
                pnlAmount.Visible = true;
            }

            //解挂时查询挂失状态（3）的人员
            if (operType == 7 && MemberState != 3)
            {
                // Unlocking needs members in state 3, so the grid is re-queried with that state.
                MemberState = 3;
                GetList(Offset, Limit);
            }
            else if (MemberState != 8)
            {
                // All other operations list members in state 8. The re-query happens only when the
                // state actually changes.
                MemberState = 8;
                GetList(Offset, Limit);
            }
        }

        /// <summary>
        /// 绑定餐别
        /// </summary>
        private void BindingMealType()
        {
            // Builds the meal-period list for operation 2. The values 0 to 3 match the fee and
            // time fields read in CbOT1_SelectedValueChanged and CheckOrderingMtealsTime.
            lbOT1.Text = "订餐餐别";
            var listOT1 = new List<KeyValuePair<int, string>>();
            // Without settings, all four periods are offered with default names.
            if (OrderingMealsSet == null)
            {
                listOT1.Add(new KeyValuePair<int, string>(0, "早餐"));
                listOT1.Add(new KeyValuePair<int, string>(1, "午餐"));
                listOT1.Add(new KeyValuePair<int, string>(2, "晚餐"));
                listOT1.Add(new KeyValuePair<int, string>(3, "宵夜"));
            }
            else
            {
                // With settings, a period is listed only when its flag is 1, under its configured
                // name or the default. If no flag is 1, the list is empty.
                if (OrderingMealsSet?.IsBreakfast == 1)
                {
                    listOT1.Add(new KeyValuePair<int, string>(0, OrderingMealsSet?.PeriodNameFirst ?? "早餐"));
                }
                if (OrderingMealsSet?.IsLunch == 1)
                {
                    listOT1.Add(new KeyValuePair<int, string>(1, OrderingMealsSet?.PeriodNameSecond ?? "午餐"));
                }
                if (OrderingMealsSet?.IsDinner == 1)
                {
                    listOT1.Add(new KeyValuePair<int, string>(2, OrderingMealsSet?.PeriodNameThird ?? "晚餐"));
                }
                if (OrderingMealsSet?.IsMidnightSnack == 1)//午夜
                {
                    listOT1.Add(new KeyValuePair<int, string>(3, OrderingMealsSet?.PeriodNameFourth ?? "宵夜"));
                }
            }

            // Selecting index 0 raises CbOT1_SelectedValueChanged, which sets the amount or the
            // set-meal list for the first period.
            BindingDataToComboBox(cbOT1, listOT1, "key", "value");
            cbOT1.SelectedIndex = 0;
            pnlOT1.Visible = true;
        }

        /// <summary>
        /// 绑定套餐
        /// </summary>
        /// <param name="mealType">套餐类型</param>
        private void BindingOrderingMeal(int mealType)
        {
            // Both lists come from InitializeData. Before it runs, or when a lookup returned null,
            // the combo keeps its previous contents.
            if (setMealBindings == null || orderingMeals == null) return;

            // Old items, text and selection are cleared before rebinding, so no stale set meal
            // stays selected when the period has none.
            cbOrderingMealID.Items.Clear();
            cbOrderingMealID.Text = "";
            cbOrderingMealID.SelectedIndex = -1;

            // Inner join: a meal appears once per binding for this period. A meal bound twice to
            // the same period is therefore listed twice.
            var data = from o in orderingMeals
                       join s in setMealBindings on o.ID equals s.OrderingMealID
                       where s.MealType == mealType
                       select o;
            // With no match, the combo stays empty, but the panel is still shown. btnSave_Click
            // then blocks a set-meal order because the combo text is empty.
            if (data != null && data.Count() > 0)
            {
                BindingDataToComboBox(cbOrderingMealID, data.ToList(), "ID", "OrderingMealName");
                cbOrderingMealID.SelectedIndex = 0;
            }
            pnlOrderingMealID.Visible = true;
        }

        #endregion

        #region 工共方法

        /// <summary>
        /// 获取订餐套餐绑定信息
        /// </summary>
        /// <returns></returns>
        private IList<SetMealBinding_Info> GetSetMealBindings()
        {
            // The filter is restricted to the loaded settings record. Without settings, an empty
            // filter string is sent to the service.
            StringBuilder sbWhere = new StringBuilder();
            if (OrderingMealsSet != null)
            {
                sbWhere.AppendFormat("OrderingMealsSetID='{0}'", OrderingMealsSet.ID);
            }

            // The DataTable is mapped to models by column name through ToList.
            var dt = Create<ISetMealBindingWcfService>().GetDataTable(sbWhere.ToString(), "");
            return dt.ToList<SetMealBinding_Info>();
        }

        /// <summary>
        /// 订餐套餐
        /// </summary>
        /// <returns></returns>
        private IList<OrderingMeal_Info> GetOrderingMeal()
        {
            // The order clause travels inside the filter text, the same way as the other
            // GetDataTable calls here.
            StringBuilder sbWhere = new StringBuilder("IsEnabled=1 order by OrderingMealNo asc");

            var dt = Create<IOrderingMealWcfService>().GetDataTable(sbWhere.ToString(), "");
            return dt.ToList<OrderingMeal_Info>();
        }

        /// <summary>
        /// 订餐时间预处理（是否过时）
        /// </summary>
        /// <returns></returns>
        private bool CheckOrderingMtealsTime()
        {
            // Returns false after showing a warning when the booking is not allowed. Without
            // settings, no check is made and the booking is allowed.
            if (OrderingMealsSet != null)
            {
                // IsOutTime 1 skips the weekend and cut-off checks entirely.
                if (OrderingMealsSet.IsOutTime == 1)
                {
                    return true;
                }
                var dtNow = DateTime.Now;

                // Weekend days are refused unless the matching settings flag is 1.
                if (OrderingMealsSet.IsSaturday != 1 && dateOrderingMtealsTime.Value.DayOfWeek == DayOfWeek.Saturday)
                {
                    this.ShowWarningTip(this, "不可订周六餐");
                    return false;
                }
                if (OrderingMealsSet.IsSunday != 1 && dateOrderingMtealsTime.Value.DayOfWeek == DayOfWeek.Sunday)
                {
                    this.ShowWarningTip(this, "不可订周日餐");
                    return false;
                }

                // The cut-off is checked only when the chosen date is today, by comparing today's
                // date in the picker's own format with the picker text. Later dates pass.
                if (dtNow.ToString(dateOrderingMtealsTime.DateFormat) == dateOrderingMtealsTime.Text)
                {
                    DateTime dtStartTime = DateTime.Now;
                    DateTime dtEndTime = DateTime.Now;
                    // The period index chooses which start and end clock times from the settings
                    // are joined to the chosen date.
                    var ot1Value = cbOT1.SelectedValue.ToIntEx(0);
                    if (ot1Value == 0)
                    {
                        dtStartTime = (dateOrderingMtealsTime.Text + " " + OrderingMealsSet.StartTimeFri).ToDateEx();
                        dtEndTime = (dateOrderingMtealsTime.Text + " " + OrderingMealsSet.EndTimeFri).ToDateEx();
                    }
                    else if (ot1Value == 1)
                    {
                        dtStartTime = (dateOrderingMtealsTime.Text + " " + OrderingMealsSet.StartTimeSecond).ToDateEx();
                        dtEndTime = (dateOrderingMtealsTime.Text + " " + OrderingMealsSet.EndTimeSecond).ToDateEx();
                    }
                    else if (ot1Value == 2)
                    {
                        dtStartTime = (dateOrderingMtealsTime.Text + " " + OrderingMealsSet.StartTimeThird).ToDateEx();
                        dtEndTime = (dateOrderingMtealsTime.Text + " " + OrderingMealsSet.EndTimeThird).ToDateEx();
                    }
                    else if (ot1Value == 3)
                    {
                        dtStartTime = (dateOrderingMtealsTime.Text + " " + OrderingMealsSet.StartTimeFourth).ToDateEx();
                        dtEndTime = (dateOrderingMtealsTime.Text + " " + OrderingMealsSet.EndTimeFourth).ToDateEx();
                    }

                    // A period whose end is earlier than its start crosses midnight. Example:
                    // start 22:00, end 02:00 on 2021-03-10 gives an end of 2021-03-11 02:00.
                    if (dtStartTime > dtEndTime)
                    {
                        dtEndTime = dtEndTime.AddDays(1);
                    }
                    // Booking is refused from the period's end onward, so a meal can still be
                    // booked after its start time.
                    if (dtNow >= dtEndTime)
                    {
                        this.ShowWarningTip(this, $"已过订{cbOT1.Text}时间");
                        return false;
                    }
                }
            }
            // Reached when there are no settings, when the date is not today, or when the cut-off
            // has not passed.
            return true;
        }

        #endregion

        /// <summary>
        /// 查询数据
        /// </summary>
        /// <param name="offset"></param>
        /// <param name="limit"></param>
        /// <returns></returns>
        override protected object GetList(int offset, int limit)
        {
            try
            {
                // Builds a SQL WHERE fragment for the member service. Every clause after the first
                // begins with " and ".
                StringBuilder sbWhere = new StringBuilder();
                //数据状态（正常，挂失）
                sbWhere.AppendFormat("t.MemberState={0}", MemberState);
                //开户日期
                if (IsQueryDate.Checked)
                {
                    // Both ends are widened to whole days: the start gets 00:00:00 and the end
                    // 23:59:59. The report service converts each value into a date literal for the
                    // BETWEEN.
                    sbWhere.AppendFormat(" and (T.AccountTime between {0} and {1})", Create<IReportWcfService>().ConvertDateValueFormat(dateStart.Text + " 00:00:00"), Create<IReportWcfService>().ConvertDateValueFormat(dateEnd.Text + " 23:59:59"));
                }

                //人员编号/姓名/卡号/证件号查询
                if (!txtKeyWord.IsEmpty)
                {
                    // Single quotes are doubled, so a name such as O'Neil stays inside the quoted
                    // SQL literal.
                    var keyWord = txtKeyWord.Text.Replace("'", "''");
                    // The branch is chosen by the combo's display text, not its key. The column
                    // name itself comes from SelectedValue.
                    if (cbKeyWord.Text == "人员姓名")
                    {
                        sbWhere.AppendFormat(" and t.{0} like '%{1}%'", cbKeyWord.SelectedValue, keyWord);
                    }
                    else
                    {
                        sbWhere.AppendFormat(" and t.{0}='{1}'", cbKeyWord.SelectedValue, keyWord);
                    }
                }

                // The placeholder entries have empty IDs, so "全部" adds no clause.
                if (!cbCardType.SelectedValue.IsNullOrEmptyEx())
                {
                    sbWhere.AppendFormat(" and t.CardType='{0}'", cbCardType.SelectedValue);
                }
                if (!cbPostID.SelectedValue.IsNullOrEmptyEx())
                {
                    sbWhere.AppendFormat(" and t.PostID='{0}'", cbPostID.SelectedValue);
                }

                // A null SelectedNode makes the ?. expression null, and ?? false turns that into
                // false. With no organisation chosen, the else branch adds the permission-based
                // organisation filter.
                if (!cbtOrgID.SelectedNode?.Tag.IsNullOrEmptyEx() ?? false)
                {
                    sbWhere.AppendFormat(" and t.OrgID='{0}'", cbtOrgID.SelectedNode?.Tag);
                }
                else
                {
                    sbWhere = GetPermissionsListByOrgAuth(sbWhere, "", "t.OrgID", "", "");
                }
                //人脸有无模板
                if (cbFaceFeatureCode.SelectedValue.ToStringEx() == "0")
                {
                    sbWhere.AppendFormat(" and t.{0} is not null and t.{0}<>''", "FaceFeatureCode");
                }
                else if (cbFaceFeatureCode.SelectedValue.ToStringEx() == "1")
                {
                    sbWhere.AppendFormat(" and (t.{0} is null or t.{0}='')", "FaceFeatureCode");
                }
                //是否有照片
                if (cbMemberPic.SelectedValue.ToStringEx() == "0")
                {
                    sbWhere.AppendFormat(" and t.{0} is not null and t.{0}<>''", "MemberPic");
                }
                else if (cbMemberPic.SelectedValue.ToStringEx() == "1")
                {
                    sbWhere.AppendFormat(" and (t.{0} is null or t.{0}='')", "MemberPic");
                }

                // Further permission clauses are appended after all user filters and before the
                // query is sent.
                sbWhere = GetPermissionsList(sbWhere, "");
                //排序
                Tuple<int, DataTable> tupleResult = Create<IMemberWcfService>().GetDataTable(sbWhere.ToString(), "t.ModifyDate desc", "", offset, limit, true);

                // The query is sorted by most recent modification, and the total count drives the
                // pager. The rows are bound as Member_Info so btnSave_Click can read them back
                // from DataBoundItem.
                myPagination.CurrPage = offset;
                myPagination.Count = tupleResult.Item1;
                bindingSource.DataSource = tupleResult.Item2.ToList<Member_Info>();
                return tupleResult;
            }
            catch (Exception ex)
            {
                // Errors are shown and null is returned. The grid keeps its previous rows.
                this.ShowException(this, ex);
                return null;
            }
        }

        #endregion

        #region 操作事件

        /// <summary>
        /// The button is disabled during the query and re-enabled in finally, even when GetList
        /// fails.
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                btnQuery.Enabled = false;
                GetList(Offset, Limit);
            }
            catch (Exception ex)
            {
                this.ShowException(sender, ex);
            }
            finally
            {
                btnQuery.Enabled = true;
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Applies the selected operation to the ticked rows. Each branch flushes its lists to the
        /// service whenever they reach defaultCount and keeps going. The tail after the branches
        /// submits what is left. Example: 2,500 ticked rows give two flushes of 1,000 inside the
        /// loop and one final call with 500, so rowCount is 2,500 if all three succeed.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            int isEnabled = 1;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                btnSave.Enabled = false;

                // The operation code decides which branch builds the lists and which service call
                // submits them.
                var operatType = cbOperatType.SelectedValue.ToIntEx(0);
                List<Member_Info> listMember = new List<Member_Info>() { };
                List<Recharge_Info> listRecharge = new List<Recharge_Info>() { };
                List<OrderingMeals_Info> listOrderingMeal = new List<OrderingMeals_Info>() { };
                List<Record_Info> listRecord = new List<Record_Info>() { };
                // These three lists are created only by the cancel, loss and unlock branches. They
                // stay null for the others, hence the ?. on later Clear calls.
                List<BWList_Info> listBlack = null;
                List<CardBusiness_Info> listCardBusiness = null;
                List<CardLibrary_Info> listRefreshC = null;
                List<Log_Info> listLog = new List<Log_Info>();

                //补贴发放起止日期更新语句
                List<string> sqlList = new List<string>();

                StringBuilder sbErrMsg = new StringBuilder();
                decimal memberBalance = 0, memberSubsidies = 0, memberGiftBalance = 0;
                int memberTimes = 0;
                decimal amount = 0;
                int times = 0;
                string periodNo = "", periodName = "", transactionType = "", operContent = "";
                bool isChecked = false;
                // rowCount adds up the members accepted by successful submissions. defaultCount is
                // the chunk size for each service call.
                int rowCount = 0, defaultCount = 1000;
                bool isSucceed = false;
                int numSucceed = 0;
                if (operatType == 0)//增减
                {
                    // Text is parsed as decimal. The count kinds use times instead and are not
                    // checked for the amount.
                    amount = txtAmount.Text.ToDecimalEx();
                    int ot1Value = cbOT1.SelectedValue.ToIntEx(0);
                    operContent = cbOT1.Text;
                    decimal incAmount = amount;
                    periodNo = GetDataDictionaryID(ot1Value);
                    times = 0;
                    // Money kinds require an amount above 0. The sign comes from the kind, not
                    // from the amount entered.
                    if (ot1Value == 22 || ot1Value == 40 || ot1Value == 27 || ot1Value == 28)
                    {
                        if (amount <= 0)
                        {
                            this.ShowWarningTip(this, "增减金额无效");
                            txtAmount.Focus();
                            return;
                        }
                    }
                    else if (ot1Value == 44 || ot1Value == 45)
                    {
                        times = txtTimes.IntValue;
                        if (!(times > 0))
                        {
                            this.ShowWarningTip(this, "增减次数无效");
                            txtAmount.Focus();
                            return;
                        }
                    }

                    // Each kind sets the wallet name code and the transaction direction, "0" for
                    // increase and "1" for decrease. For subsidy kinds incAmount is set to 0, so
                    // the recharge record carries no cash increase.
                    if (ot1Value == 22)
                    { periodName = GetDataDictionaryID(10); transactionType = "0"; }
                    else if (ot1Value == 40)
                    { periodName = GetDataDictionaryID(10); transactionType = "1"; }
                    else if (ot1Value == 27)
                    { periodName = GetDataDictionaryID(16); transactionType = "0"; incAmount = 0; }
                    else if (ot1Value == 28)
                    { periodName = GetDataDictionaryID(16); transactionType = "1"; incAmount = 0; }
                    else if (ot1Value == 44)
                    { periodName = GetDataDictionaryID(10); transactionType = "0"; }
                    else if (ot1Value == 45)
                    { periodName = GetDataDictionaryID(10); transactionType = "1"; }
                    else
                    {
                        this.ShowWarningTip(this, "请选择增减类型");
                        cbOT1.Focus();
                        return;
                    }

                    // Rows are read from the grid, so only members on the current page can be
                    // processed.
                    for (int i = 0; i < grid.Rows.Count; i++)
                    {
                        // EditedFormattedValue reads the checkbox as shown, including a tick still
                        // being edited and not yet committed.
                        isChecked = Convert.ToBoolean(grid.Rows[i].Cells["RowCheck"].EditedFormattedValue.ToString());
                        if (isChecked)
                        {
                            Member_Info model = grid.Rows[i].DataBoundItem as Member_Info;

                            memberBalance = model.Balance.GetValueOrDefault();
                            memberSubsidies = model.Subsidies.GetValueOrDefault();
                            memberTimes = model.Times.GetValueOrDefault();
                            memberGiftBalance = model.GiftBalance.GetValueOrDefault();

                            // OperationType becomes 1 for increases and 2 for decreases.
                            model.OperationType = transactionType.ToIntEx(0) + 1;
                            if (ot1Value == 22)
                            {
                                memberBalance += amount;
                                model.IncDecAmount = amount;
                            }
                            else if (ot1Value == 40)
                            {
                                memberBalance -= amount;
                                model.IncDecAmount = amount;
                            }
                            else if (ot1Value == 27)
                            {
                                memberSubsidies += amount;
                                model.IncDecSubsidies = amount;
                            }
                            else if (ot1Value == 28)
                            {
                                memberSubsidies -= amount;
                                model.IncDecSubsidies = amount;

                            }
                            else if (ot1Value == 44)
                            {
                                memberTimes += times;
                                model.IncDecTimes = times;
                            }
                            else if (ot1Value == 45)
                            {
                                memberTimes -= times;
                                model.IncDecTimes = times;
                            }

                            //判断扣款后有无余额
                            if (memberBalance < 0)
                            {
                                this.ShowWarningTip(this, $"操作失败！{model.MemberName}[{model.MemberCardNo}]现金钱包余额不足。");
                                return;
                            }
                            if (memberSubsidies < 0)
                            {
                                this.ShowWarningTip(this, $"操作失败！{model.MemberName}[{model.MemberCardNo}]补贴钱包余额不足。");
                                return;
                            }
                            if (memberTimes < 0)
                            {
                                this.ShowWarningTip(this, $"操作失败！{model.MemberName}[{model.MemberCardNo}]次数钱包余次不足。");
                                return;
                            }

                            listMember.Add(model);

                            // The recharge record carries the new wallet values computed above.
                            // The member model itself is not given new Balance or Subsidies here;
                            // only its IncDec fields are set.
                            listRecharge.Add(Util.CreateRechargeInfo(SysHelper.GetNewGuid(), model.ID, model.MemberCardNo,
                                incAmount, amount, memberBalance, memberSubsidies, memberGiftBalance,
                                 times, memberTimes, 0, transactionType.ToIntEx(0), 0, 0,
                                 periodNo, periodName, operContent, "", model.CardType, model.SerialNo, "批量增减", ""));

                            listLog.Add(Util.LogModel("批量增减", $"{model.MemberName}[{model.MemberCardNo}]{operContent}{amount:0.00}。", 1));

                            //补贴充值（填写补贴月发放起止日期）
                            if (ot1Value == 27 && cardTypes != null)
                            {
                                // Applies only to subsidy top-ups, and only for card types with
                                // SubsidyMode 1.
                                var card = cardTypes.FirstOrDefault(a => a.ID == model.CardType);
                                if (card?.SubsidyMode == 1)
                                {
                                    DateTime nowTime = DateTime.Now;
                                    DateTime nextTime = nowTime.AddMonths(1);
                                    // The day is clamped to the month length. Example: SubsidyDay
                                    // 31 in February 2021 gives start 2021-02-28, and March gives
                                    // end 2021-03-31.
                                    string startTime = nowTime.ToString("yyyy-MM-") + Math.Min(Convert.ToInt32(card?.SubsidyDay ?? 1), DateTime.DaysInMonth(nowTime.Year, nowTime.Month)).ToString("D2") + " 00:00:00";
                                    string endTime = nextTime.ToString("yyyy-MM-") + Math.Min(Convert.ToInt32(card?.SubsidyDay ?? 1), DateTime.DaysInMonth(nextTime.Year, nextTime.Month)).ToString("D2") + " 00:00:00";
                                    sqlList.Add("Update MemberAttach_Info set SubsidTime='" + startTime + "',ClearSubsidyTime='" + endTime + "'  where MemberID='" + model.ID + "'");
                                }
                            }

                            // A chunk is full. The update SQL list is executed only after a
                            // successful HandleTable, and a failure stops the loop.
                            if (listMember.Count == defaultCount)
                            {
                                numSucceed++;
                                isSucceed = Create<IMemberWcfService>().HandleTable(1, listMember, 0, listRecharge);
                                this.WriteLogList(listLog, isSucceed ? "操作成功" : "操作失败");
                                listLog.Clear();
                                if (isSucceed)
                                {
                                    rowCount += listMember.Count;
                                    listMember.Clear();
                                    listRecharge.Clear();
                                    //补贴充值（填写补贴月发放起止日期）
                                    if (sqlList.Count > 0)
                                    {
                                        Create<ICardLibraryWcfService>().ExecuteNonQueryByTrans(sqlList);
                                        sqlList.Clear();
                                    }
                                }
                                else
                                {
                                    break;
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Clearing empties the chosen wallet. The whole previous value is recorded as
                    // the amount taken out.
                    if (operatType == 1)
                    {
                        transactionType = "1";
                        int ot2Value = cbOT2.SelectedValue.ToIntEx(0);
                        operContent = cbOT2.Text;
                        if (ot2Value == 0)
                        {
                            periodNo = GetDataDictionaryID(25);
                            periodName = GetDataDictionaryID(10);
                        }
                        else
                        {
                            periodNo = GetDataDictionaryID(28);
                            periodName = GetDataDictionaryID(16);
                        }

                        for (int i = 0; i < grid.Rows.Count; i++)
                        {
                            isChecked = Convert.ToBoolean(grid.Rows[i].Cells["RowCheck"].EditedFormattedValue.ToString());
                            if (isChecked)
                            {
                                Member_Info model = grid.Rows[i].DataBoundItem as Member_Info;
                                memberBalance = model.Balance.GetValueOrDefault();
                                memberSubsidies = model.Subsidies.GetValueOrDefault();
                                memberTimes = model.Times.GetValueOrDefault();
                                memberGiftBalance = model.GiftBalance.GetValueOrDefault();

                                // OperationType 0 here, unlike the 1 or 2 used by the
                                // increase/decrease branch.
                                model.OperationType = 0;
                                if (ot2Value == 0)
                                {
                                    // A negative wallet stops the batch, since clearing it would
                                    // add money.
                                    if (memberBalance < 0)
                                    {
                                        this.ShowWarningTip(this, $"操作失败！{model.MemberName}[{model.MemberCardNo}]不允许操作。");
                                        return;
                                    }
                                    // The model's wallet is set to 0 before the record is built,
                                    // so the record shows 0 as the new balance.
                                    model.Balance = 0;
                                    amount = memberBalance;
                                }
                                else
                                {
                                    if (memberSubsidies < 0)
                                    {
                                        this.ShowWarningTip(this, $"操作失败！{model.MemberName}[{model.MemberCardNo}]不允许操作。");
                                        return;
                                    }
                                    model.Subsidies = 0;
                                    amount = memberSubsidies;
                                }

                                listMember.Add(model);
                                listRecharge.Add(Util.CreateRechargeInfo(SysHelper.GetNewGuid(), model.ID, model.MemberCardNo,
                                    0, amount, model.Balance, model.Subsidies, memberGiftBalance,
                                    0, memberTimes, 0, transactionType.ToIntEx(0), 0, 0,
                                    periodNo, periodName, operContent, "", model.CardType, model.SerialNo, "批量清零", ""));

                                listLog.Add(Util.LogModel("批量清零", $"{model.MemberName}[{model.MemberCardNo}]{operContent}{amount:0.00}。", 1));

                                if (listMember.Count == defaultCount)
                                {
                                    numSucceed++;
                                    isSucceed = Create<IMemberWcfService>().HandleTable(1, listMember, 0, listRecharge);
                                    this.WriteLogList(listLog, isSucceed ? "操作成功" : "操作失败");
                                    listLog.Clear();
                                    if (isSucceed)
                                    {
                                        rowCount += listMember.Count;
                                        listMember.Clear();
                                        listRecharge.Clear();
                                    }
                                    else
                                    {
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    else if (operatType == 2)
                    {
                        // Booking needs a date, a passed CheckOrderingMtealsTime, and a set meal
                        // when cbOT2 is 1.
                        if (string.IsNullOrEmpty(dateOrderingMtealsTime.Text))
                        {
                            this.ShowWarningTip(this, "请选择" + lbOrderingMtealsTime.Text);
                            return;
                        }

                        if (!CheckOrderingMtealsTime()) return;

                        // outType is the meal period and otherOrdering the ordinary/set-meal
                        // choice, both from the combos bound for operation 2.
                        var outType = cbOT1.SelectedValue.ToIntEx(0);
                        var chargingType = OrderingMealsSet?.ChargingType ?? 0;
                        var otherOrdering = cbOT2.SelectedValue.ToIntEx(0);
                        if (otherOrdering == 1 && cbOrderingMealID.Text.IsNullOrEmptyEx())
                        {
                            this.ShowWarningTip(this, "请选择" + lbOrderingMealID.Text);
                            return;
                        }
                        var ordering = cbOrderingMealID.SelectedValue.ToStringEx();
                        var amountOrdering = txtAmount.Text.ToDecimalEx();
                        DateTime orderingMealTime = dateOrderingMtealsTime.Value;

                        decimal incAmount = 0, incSubsidies = 0, incGiftAmount = 0;
                        periodName = GetDataDictionaryID(14);//订餐
                        for (int i = 0; i < grid.Rows.Count; i++)
                        {
                            isChecked = Convert.ToBoolean(grid.Rows[i].Cells["RowCheck"].EditedFormattedValue.ToString());
                            if (isChecked)
                            {
                                Member_Info model = grid.Rows[i].DataBoundItem as Member_Info;
                                memberBalance = model.Balance.GetValueOrDefault();
                                memberSubsidies = model.Subsidies.GetValueOrDefault();
                                memberTimes = model.Times.GetValueOrDefault();
                                memberGiftBalance = model.GiftBalance.GetValueOrDefault();

                                // An order is created for every ticked member. With ChargingType
                                // other than 0, no deduction, record or member update is produced,
                                // only the order.
                                OrderingMeals_Info orderingMeals = Util.CreateOrderingMeals(SysHelper.GetNewGuid(), model.ID, outType, otherOrdering, amountOrdering, chargingType,
                                    dateOrderingMtealsTime.Value, cbOrderingMealID.SelectedValue.ToStringEx(), "");
                                orderingMeals.TerminalCode = "";

                                incAmount = 0; incSubsidies = 0; incGiftAmount = 0;
                                if (orderingMeals.ChargingType == 0)
                                {
                                    // The fee is taken from wallets in the order set by
                                    // DeductionPriority, default 1. The ref variables come back
                                    // holding new balances and the amounts taken. A non-zero
                                    // result names the wallet that ran short, and the whole batch
                                    // stops.
                                    var feeFri = Util.CalculatedAmount(OrderingMealsSet?.DeductionPriority ?? 1, amountOrdering, model.ReservedAmount.GetValueOrDefault(), ref memberBalance, ref memberSubsidies, ref memberGiftBalance, ref incAmount, ref incSubsidies, ref incGiftAmount);
                                    if (feeFri != 0)
                                    {
                                        // Result 1 means cash, 3 subsidy and 2 gift. Any other
                                        // non-zero value gives an empty wallet name in the
                                        // warning.
                                        string accountType = feeFri == 1 ? "现金" :
                                           (feeFri == 3 ? "补贴" : (feeFri == 2 ? "赠送" : ""));
                                        this.ShowWarningTip(this, $"{model.MemberName}[{model.MemberCardNo}]{accountType}余额不足");
                                        return;
                                    }
                                    model.OperationType = 2;
                                    model.IncDecAmount = incAmount;
                                    model.IncDecSubsidies = incSubsidies;
                                    model.IncDecGiftAmount = incGiftAmount;

                                    //扣费即为订餐完成
                                    orderingMeals.PayState = 1;
                                    // A charged order is marked paid at once, with pay type 0 and
                                    // the current time.
                                    orderingMeals.PayType = 0;
                                    orderingMeals.PayTime = SysHelper.DateTimeFormat();

                                    listRecord.Add(Util.CreateRecordModel(SysHelper.GetNewGuid(), model.ID, model.MemberCardNo, incAmount, memberBalance, incSubsidies, memberSubsidies,
                                       incGiftAmount, memberGiftBalance, 0, memberTimes, SysHelper.DateTimeFormat(), 0, 0, 0, model.CardType, model.SerialNo.GetValueOrDefault(),
                                       periodName, "", "", ""));

                                    listMember.Add(model);
                                }
                                // Chunks in this branch are counted by orders, since members are
                                // added only when charging applies.
                                listOrderingMeal.Add(orderingMeals);

                                listLog.Add(Util.LogModel("批量订餐", $"{model.MemberName}[{model.MemberCardNo}]{cbOT1.Text}{amountOrdering:0.00}。", 1));

                                if (listOrderingMeal.Count == defaultCount)
                                {
                                    numSucceed++;
                                    isSucceed = Create<IMemberWcfService>().HandleBatchOrderingMeals(listMember, listOrderingMeal, listRecord);
                                    this.WriteLogList(listLog, isSucceed ? "操作成功" : "操作失败");
                                    listLog.Clear();
                                    if (isSucceed)
                                    {
                                        rowCount += listOrderingMeal.Count;
                                        listMember.Clear();
                                        listRecord.Clear();
                                        listOrderingMeal.Clear();
                                    }
                                    else
                                    {
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    else if (operatType == 3)
                    {
                        // The new deposit comes from the chosen card type. Without a selection the
                        // batch stops before any row is read.
                        decimal deposit = 0, deposit_old = 0;
                        var cardType = cbOT1.SelectedItem as CardType_Info;
                        if (cardType != null)
                        {
                            deposit = cardType.Deposit.GetValueOrDefault();
                        }
                        else
                        {
                            this.ShowWarningTip(this, "请选择卡级别");
                            cbOT1.Focus();
                            return;
                        }

                        periodNo = GetDataDictionaryID(23);
                        periodName = GetDataDictionaryID(10);
                        for (int i = 0; i < grid.Rows.Count; i++)
                        {
                            isChecked = Convert.ToBoolean(grid.Rows[i].Cells["RowCheck"].EditedFormattedValue.ToString());
                            if (isChecked)
                            {
                                Member_Info model = grid.Rows[i].DataBoundItem as Member_Info;
                                memberBalance = model.Balance.GetValueOrDefault();
                                memberSubsidies = model.Subsidies.GetValueOrDefault();
                                memberTimes = model.Times.GetValueOrDefault();
                                memberGiftBalance = model.GiftBalance.GetValueOrDefault();
                                deposit_old = model.Deposit.GetValueOrDefault();

                                // The old deposit is refunded (direction 1) only when the new card
                                // type has IsReturnDeposit 1 and there is an old deposit.
                                if (cardType != null && cardType.IsReturnDeposit == 1 && deposit_old > 0)
                                {
                                    listRecharge.Add(Util.CreateRechargeInfo(SysHelper.GetNewGuid(), model.ID, model.MemberCardNo,
                                    deposit_old, 0, memberBalance, memberSubsidies, memberGiftBalance,
                                    0, memberTimes, 0, 1, 0, 0, GetDataDictionaryID(26), periodName, "改级别", "",
                                    model.CardType, model.SerialNo, "批量", ""));
                                }
                                //充值新押金
                                if (deposit > 0)
                                {
                                    // The new deposit is recorded as an incoming payment
                                    // (direction 0). Both records are still filed under the
                                    // member's old CardType, because the model changes only after
                                    // them.
                                    listRecharge.Add(Util.CreateRechargeInfo(SysHelper.GetNewGuid(), model.ID, model.MemberCardNo,
                                    deposit, 0, memberBalance, memberSubsidies, memberGiftBalance,
                                    0, memberTimes, 0, 0, 0, 0, periodNo, periodName, "改级别", "",
                                    model.CardType, model.SerialNo, "批量", ""));
                                }

                                // ReservedAmount is replaced by the new card type's value, so the
                                // minimum balance used when charging meals follows the card level.
                                model.CardType = cardType?.ID ?? cbOT1.SelectedValue.ToStringEx();
                                model.Deposit = deposit;
                                model.ReservedAmount = cardType?.ReservedAmount.GetValueOrDefault();
                                model.ModifyBy = CurrentUser.UserModel?.UserID;
                                model.ModifyDate = SysHelper.DateTimeFormat();

                                model.OperationType = 1;
                                model.IncDecAmount = 0;
                                model.IncDecSubsidies = 0;
                                model.IncDecGiftAmount = 0;
                                model.IncDecTimes = 0;
                                model.IncDecIntegral = 0;
                                listMember.Add(model);
                                listLog.Add(Util.LogModel("批量改级别", $"{model.MemberName}[{model.MemberCardNo}]原级别：{model.CardsName}，改级别为：{cbOT1.Text}。", 1));

                                if (listMember.Count == defaultCount)
                                {
                                    numSucceed++;
                                    isSucceed = Create<IMemberWcfService>().HandleTable(1, listMember, 0, listRecharge);
                                    this.WriteLogList(listLog, isSucceed ? "操作成功" : "操作失败");
                                    listLog.Clear();
                                    if (isSucceed)
                                    {
                                        rowCount += listMember.Count;
                                        listMember.Clear();
                                        listRecharge.Clear();
                                    }
                                    else
                                    {
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    else if (operatType == 4)
                    {
                        // An empty tree text means no target organisation. The node's Tag carries
                        // the organisation ID written to every ticked member.
                        if (string.IsNullOrEmpty(cbtOrgIDModify.Text))
                        {
                            this.ShowWarningTip(this, "请选择" + lbOrgIDModify.Text);
                            return;
                        }
                        var orgID = cbtOrgIDModify.SelectedNode.Tag.ToStringEx();

                        for (int i = 0; i < grid.Rows.Count; i++)
                        {
                            isChecked = Convert.ToBoolean(grid.Rows[i].Cells["RowCheck"].EditedFormattedValue.ToString());
                            if (isChecked)
                            {
                                Member_Info model = grid.Rows[i].DataBoundItem as Member_Info;
                                model.OrgID = orgID;
                                model.ModifyBy = CurrentUser.UserModel?.UserID;
                                model.ModifyDate = SysHelper.DateTimeFormat();

                                model.OperationType = 1;
                                model.IncDecAmount = 0;
                                model.IncDecSubsidies = 0;
                                model.IncDecGiftAmount = 0;
                                model.IncDecTimes = 0;
                                model.IncDecIntegral = 0;
                                listMember.Add(model);
                                listLog.Add(Util.LogModel("批量改组织", $"{model.MemberName}[{model.MemberCardNo}]原组织：{model.OrgName}，改组织为：{cbtOrgIDModify.Text}。", 1));
                                if (listMember.Count == defaultCount)
                                {
                                    numSucceed++;
                                    isSucceed = Create<IMemberWcfService>().HandleTable(1, listMember, 0, listRecharge);
                                    this.WriteLogList(listLog, isSucceed ? "操作成功" : "操作失败");
                                    listLog.Clear();
                                    if (isSucceed)
                                    {
                                        rowCount += listMember.Count;
                                        listMember.Clear();
                                        listRecharge.Clear();
                                    }
                                    else
                                    {
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    else if (operatType == 5)
                    {
                        // Cancellation zeroes the wallets whose refund box is ticked, writes one
                        // refund record per non-zero wallet, blacklists the card number, flags the
                        // card serial for refresh, and records a card-business entry.
                        decimal balanceBack = 0;

                        int ids = checkIsRefundDeposit.Checked ? 1 : 0;
                        int iba = checkIsRefundBalance.Checked ? 1 : 0;
                        int isubsidies = checkIsRefundSubsidies.Checked ? 1 : 0;
                        int iGiftBalance = checkIsRefundGiven.Checked ? 1 : 0;
                        periodName = GetDataDictionaryID(10);

                        // The cancel lists are created here. The loss/unlock branch makes its own
                        // blacklist and card-business lists but leaves listRefreshC null.
                        listBlack = new List<BWList_Info>();
                        listCardBusiness = new List<CardBusiness_Info>();
                        listRefreshC = new List<CardLibrary_Info>();

                        for (int i = 0; i < grid.Rows.Count; i++)
                        {
                            isChecked = Convert.ToBoolean(grid.Rows[i].Cells["RowCheck"].EditedFormattedValue.ToString());
                            if (isChecked)
                            {
                                Member_Info model = grid.Rows[i].DataBoundItem as Member_Info;

                                //删除肖像人脸模板
                                bool isFaceFeature = true;
                                // A member with empty ReservedFieldsFri is treated as a main
                                // record. Active members whose ReservedFieldsFri holds its ID are
                                // fetched and cancelled alongside it.
                                if (string.IsNullOrEmpty(model.ReservedFieldsFri))
                                {
                                    var memberList = Create<IMemberWcfService>().GetDataTable($"MemberState=8 and ReservedFieldsFri='{model.ID}'", "").ToList<Member_Info>();
                                    //标识ReservedFieldsFri，删除肖像主卡表示删除肖像设备卡数据
                                    foreach (var item in memberList)
                                    {
                                        // Linked members already in this batch are skipped, so
                                        // none is cancelled twice.
                                        if (listMember.FirstOrDefault(c => c.ID == item.ID) != null) continue;

                                        memberBalance = item.Balance.GetValueOrDefault();
                                        memberSubsidies = item.Subsidies.GetValueOrDefault();
                                        memberTimes = item.Times.GetValueOrDefault();
                                        memberGiftBalance = item.GiftBalance.GetValueOrDefault();
                                        balanceBack = item.Deposit.GetValueOrDefault();

                                        if (ids == 1 && balanceBack > 0)
                                        {
                                            listRecharge.Add(Util.CreateRechargeInfo(SysHelper.GetNewGuid(), item.ID, item.MemberCardNo,
                                            balanceBack, 0, 0, 0, 0, 0, 0, 0, 1, 0, 1, GetDataDictionaryID(26), periodName, "退还押金", "",
                                            item.CardType, item.SerialNo, "注销卡", ""));
                                            item.Deposit = 0;
                                        }
                                        if (iba == 1 && memberBalance > 0)
                                        {
                                            listRecharge.Add(Util.CreateRechargeInfo(SysHelper.GetNewGuid(), item.ID, item.MemberCardNo,
                                            memberBalance, memberBalance, 0, 0, 0, 0, 0, 0, 1, 0, 1, GetDataDictionaryID(25), periodName, "退还余额", "",
                                            item.CardType, item.SerialNo, "注销卡", ""));
                                            item.Balance = 0;
                                        }
                                        if (isubsidies == 1 && memberSubsidies > 0)
                                        {
                                            listRecharge.Add(Util.CreateRechargeInfo(SysHelper.GetNewGuid(), item.ID, item.MemberCardNo,
                                            0, memberSubsidies, 0, 0, 0, 0, 0, 0, 1, 0, 1, GetDataDictionaryID(28), GetDataDictionaryID(16), "退还补贴", "",
                                            item.CardType, item.SerialNo, "注销卡", ""));
                                            item.Subsidies = 0;
                                        }
                                        if (iGiftBalance == 1 && memberGiftBalance > 0)
                                        {
                                            listRecharge.Add(Util.CreateRechargeInfo(SysHelper.GetNewGuid(), item.ID, item.MemberCardNo,
                                            0, memberGiftBalance, 0, 0, 0, 0, 0, 0, 1, 0, 1, GetDataDictionaryID(43), GetDataDictionaryID(15), "赠送", "",
                                            item.CardType, item.SerialNo, "注销卡", ""));
                                            item.GiftBalance = 0;
                                        }
                                        // Linked members also get Times reset and IsEnabled set
                                        // from isEnabled. The ticked member below does not.
                                        item.MemberState = 0;
                                        item.Times = 0;
                                        item.LimitMoney = 0;
                                        item.LimitTime = 0;
                                        item.IsEnabled = isEnabled;
                                        item.Phone = "";
                                        item.IDNO = "";
                                        item.Address = "";
                                        item.Remarks = "";
                                        item.OpenIDFri = "";
                                        item.OpenIDSec = "";
                                        item.ModifyBy = CurrentUser.UserModel?.UserID;
                                        item.ModifyDate = SysHelper.DateTimeFormat();
                                        listMember.Add(item);

                                        if (!string.IsNullOrEmpty(item.MemberCardNo))
                                            listBlack.Add(Util.AddBlackList(item.ID, item.MemberCardNo, 0));
                                        // CardSate -1 marks the serial for refresh, and the serial
                                        // is 3DES-encrypted with the system key into CardSerialNo.
                                        if (!string.IsNullOrEmpty(item.MemberCardSN))
                                            listRefreshC.Add(new CardLibrary_Info() { CardSate = -1, CardSN = item.MemberCardSN, CardSerialNo = Crypto3Des.Encrypt(item.MemberCardSN, SysHelper.GetKey()) });

                                        listCardBusiness.Add(Util.CreateCardBusiness(SysHelper.GetNewGuid(), item.ID, item.MemberCardNo, 4, "",
                                    memberBalance, memberSubsidies, balanceBack, 0, balanceBack, memberBalance, memberSubsidies, 1, "无卡注销", this.SysParameters?.DeviceNO));

                                        // A flush inside the linked-member loop. On failure it
                                        // neither breaks nor clears, so those entries go into the
                                        // next submission.
                                        if (listMember.Count == defaultCount)
                                        {
                                            isSucceed = Create<IMemberWcfService>().BackListCard(listMember, listCardBusiness, listBlack, listRecharge, listRefreshC);
                                            this.WriteLogList(listLog, isSucceed ? "操作成功" : "操作失败");
                                            listLog.Clear();
                                            if (isSucceed)
                                            {
                                                numSucceed++;
                                                rowCount += listMember.Count;
                                                DeleteMemberFaceDataHandler(listMember); //删除人脸模板
                                                listMember.Clear();
                                                listRecharge.Clear();
                                                listCardBusiness.Clear();
                                                listBlack.Clear();
                                                listRefreshC.Clear();
                                            }
                                        }
                                    }
                                }
                                else if (listMember.FirstOrDefault(c => c.ID == model.ID) != null)
                                {
                                    // A linked member already cancelled as part of its main record
                                    // is not processed again.
                                    continue;
                                }

                                memberBalance = model.Balance.GetValueOrDefault();
                                memberSubsidies = model.Subsidies.GetValueOrDefault();
                                memberTimes = model.Times.GetValueOrDefault();
                                memberGiftBalance = model.GiftBalance.GetValueOrDefault();
                                balanceBack = model.Deposit.GetValueOrDefault();

                                if (ids == 1 && balanceBack > 0)
                                {
                                    listRecharge.Add(Util.CreateRechargeInfo(SysHelper.GetNewGuid(), model.ID, model.MemberCardNo,
                                    balanceBack, 0, 0, 0, 0, 0, 0, 0, 1, 0, 1, GetDataDictionaryID(26), periodName, "退还押金", "",
                                     model.CardType, model.SerialNo, "注销卡", ""));
                                    model.Deposit = 0;
                                }
                                if (iba == 1 && memberBalance > 0)
                                {
                                    listRecharge.Add(Util.CreateRechargeInfo(SysHelper.GetNewGuid(), model.ID, model.MemberCardNo,
                                    memberBalance, memberBalance, 0, 0, 0, 0, 0, 0, 1, 0, 1, GetDataDictionaryID(25), periodName, "退还余额", "",
                                     model.CardType, model.SerialNo, "注销卡", ""));
                                    model.Balance = 0;
                                }
                                if (isubsidies == 1 && memberSubsidies > 0)
                                {
                                    listRecharge.Add(Util.CreateRechargeInfo(SysHelper.GetNewGuid(), model.ID, model.MemberCardNo,
                                    0, memberSubsidies, 0, 0, 0, 0, 0, 0, 1, 0, 1, GetDataDictionaryID(28), GetDataDictionaryID(16), "退还补贴", "",
                                     model.CardType, model.SerialNo, "注销卡", ""));
                                    model.Subsidies = 0;
                                }
                                if (iGiftBalance == 1 && memberGiftBalance > 0)
                                {
                                    listRecharge.Add(Util.CreateRechargeInfo(SysHelper.GetNewGuid(), model.ID, model.MemberCardNo,
                                    0, memberGiftBalance, 0, 0, 0, 0, 0, 0, 1, 0, 1, GetDataDictionaryID(43), GetDataDictionaryID(15), "赠送", "",
                                     model.CardType, model.SerialNo, "注销卡", ""));
                                    model.GiftBalance = 0;
                                }
                                model.MemberState = 0;
                                model.LimitMoney = 0;
                                model.LimitTime = 0;
                                model.ModifyBy = CurrentUser.UserModel?.UserID;
                                model.ModifyDate = SysHelper.DateTimeFormat();
                                model.Phone = "";
                                model.IDNO = "";
                                model.Address = "";
                                model.Remarks = "";
                                model.OpenIDFri = "";
                                model.OpenIDSec = "";
                                model.OperationType = 0;
                                listMember.Add(model);

                                if (!string.IsNullOrEmpty(model.MemberCardNo))
                                    listBlack.Add(Util.AddBlackList(model.ID, model.MemberCardNo, 0));
                                if (!string.IsNullOrEmpty(model.MemberCardSN))
                                    listRefreshC.Add(new CardLibrary_Info() { CardSate = -1, CardSN = model.MemberCardSN, CardSerialNo = Crypto3Des.Encrypt(model.MemberCardSN, SysHelper.GetKey()) });

                                listCardBusiness.Add(Util.CreateCardBusiness(SysHelper.GetNewGuid(), model.ID, model.MemberCardNo, 4, "",
                            memberBalance, memberSubsidies, balanceBack, 0, balanceBack, memberBalance, memberSubsidies, 1, "无卡注销", this.SysParameters?.DeviceNO));

                                listLog.Add(Util.LogModel("批量注销账户", $"{model.MemberName}[{model.MemberCardNo}]。", 1));

                                // Chunks here are counted by listMember, which includes linked
                                // members. After a flush, the local face templates are deleted for
                                // the submitted members.
                                if (listMember.Count < defaultCount) continue;

                                numSucceed++;
                                isSucceed = Create<IMemberWcfService>().BackListCard(listMember, listCardBusiness, listBlack, listRecharge, listRefreshC);
                                this.WriteLogList(listLog, isSucceed ? "操作成功" : "操作失败");
                                listLog.Clear();
                                if (isSucceed)
                                {
                                    rowCount += listMember.Count;
                                    DeleteMemberFaceDataHandler(listMember); //删除人脸模板
                                    listMember.Clear();
                                    listRecharge.Clear();
                                    listCardBusiness.Clear();
                                    listBlack.Clear();
                                    listRefreshC.Clear();
                                }
                                else
                                {
                                    break;
                                }
                            }
                        }
                    }
                    else if (operatType == 6 || operatType == 7)
                    {
                        // Loss and unlock share one branch. Loss sets state 3 with blacklist flag
                        // 0 and business type 2; unlock sets state 8 with flag 1 and type 3.
                        listBlack = new List<BWList_Info>();
                        listCardBusiness = new List<CardBusiness_Info>();

                        for (int i = 0; i < grid.Rows.Count; i++)
                        {
                            isChecked = Convert.ToBoolean(grid.Rows[i].Cells["RowCheck"].EditedFormattedValue.ToString());
                            if (isChecked)
                            {
                                Member_Info model = grid.Rows[i].DataBoundItem as Member_Info;
                                model.ModifyBy = CurrentUser.UserModel?.UserID;
                                model.ModifyDate = SysHelper.DateTimeFormat();

                                model.OperationType = 1;
                                model.IncDecAmount = 0;
                                model.IncDecSubsidies = 0;
                                model.IncDecGiftAmount = 0;
                                model.IncDecTimes = 0;
                                model.IncDecIntegral = 0;

                                if (operatType == 6)
                                {
                                    model.MemberState = 3;
                                    if (!string.IsNullOrEmpty(model.MemberCardNo))
                                        listBlack.Add(Util.AddBlackList(model.ID, model.MemberCardNo, 0));
                                    listCardBusiness.Add(Util.CreateCardBusiness(SysHelper.GetNewGuid(),
                                      model.ID,
                                      model.MemberCardNo,
                                      2,
                                      "",
                                      model.Balance,
                                      model.Subsidies,
                                      model.Deposit,
                                      0,
                                      0,
                                      0,
                                      0,
                                      0,
                                      "",
                                      ""));
                                    listLog.Add(Util.LogModel("批量挂失", $"{model.MemberName}[{model.MemberCardNo}]", 1));
                                }
                                else
                                {
                                    model.MemberState = 8;
                                    if (!string.IsNullOrEmpty(model.MemberCardNo))
                                        listBlack.Add(Util.AddBlackList(model.ID, model.MemberCardNo, 1));
                                    listCardBusiness.Add(Util.CreateCardBusiness(SysHelper.GetNewGuid(),
                                        model.ID,
                                        model.MemberCardNo,
                                        3,
                                        "",
                                        model.Balance,
                                        model.Subsidies,
                                        model.Deposit,
                                        0,
                                        0,
                                        0,
                                        0,
                                        0,
                                        "",
                                        ""));
                                    listLog.Add(Util.LogModel("批量解挂", $"{model.MemberName}[{model.MemberCardNo}]", 1));
                                }

                                listMember.Add(model);
                                if (listMember.Count == defaultCount)
                                {
                                    numSucceed++;
                                    isSucceed = Create<IMemberWcfService>().BackListCard(listMember, listCardBusiness, listBlack, listRecharge, listRefreshC);
                                    this.WriteLogList(listLog, isSucceed ? "操作成功" : "操作失败");
                                    listLog.Clear();
                                    if (isSucceed)
                                    {
                                        rowCount += listMember.Count;
                                        listMember.Clear();
                                        listRecharge.Clear();
                                        listCardBusiness?.Clear();
                                        listBlack?.Clear();
                                        listRefreshC?.Clear();
                                    }
                                    else
                                    {
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    else if (operatType == 8)//改有效期
                    {
                        // Each ticked member gets the chosen date as Period. The log entry is
                        // built first so it still shows the old date.
                        for (int i = 0; i < grid.Rows.Count; i++)
                        {
                            isChecked = Convert.ToBoolean(grid.Rows[i].Cells["RowCheck"].EditedFormattedValue.ToString());
                            if (isChecked)
                            {
                                Member_Info model = grid.Rows[i].DataBoundItem as Member_Info;
                                listLog.Add(Util.LogModel("批量改有效期", $"{model.MemberName}[{model.MemberCardNo}]原有效期：{model.Period:yyyy-MM-dd}，改有效期为：{dateOrderingMtealsTime.Value:yyyy-MM-dd}。", 1));
                                model.Period = dateOrderingMtealsTime.Value;
                                model.ModifyBy = CurrentUser.UserModel?.UserID;
                                model.ModifyDate = SysHelper.DateTimeFormat();

                                model.OperationType = 1;
                                model.IncDecAmount = 0;
                                model.IncDecSubsidies = 0;
                                model.IncDecGiftAmount = 0;
                                model.IncDecTimes = 0;
                                model.IncDecIntegral = 0;
                                listMember.Add(model);
                                if (listMember.Count == defaultCount)
                                {
                                    numSucceed++;
                                    isSucceed = Create<IMemberWcfService>().HandleTable(1, listMember, 0, listRecharge);
                                    this.WriteLogList(listLog, isSucceed ? "操作成功" : "操作失败");
                                    listLog.Clear();
                                    if (isSucceed)
                                    {
                                        rowCount += listMember.Count;
                                        listMember.Clear();
                                        listRecharge.Clear();
                                    }
                                    else
                                    {
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    else if (operatType == 9 || operatType == 10 || operatType == 11)
                    {
                        // Face operations submit nothing to the member service. The ticked members
                        // are passed to FrmMemberFaceData, and codes 9, 10 and 11 map to
                        // OprateType 0, 1 and 2.
                        for (int i = 0; i < grid.Rows.Count; i++)
                        {
                            isChecked = Convert.ToBoolean(grid.Rows[i].Cells["RowCheck"].EditedFormattedValue.ToString());
                            if (isChecked)
                            {
                                Member_Info model = grid.Rows[i].DataBoundItem as Member_Info;
                                model.OperationType = 1;
                                model.IncDecAmount = 0;
                                model.IncDecSubsidies = 0;
                                model.IncDecGiftAmount = 0;
                                model.IncDecTimes = 0;
                                model.IncDecIntegral = 0;

                                listMember.Add(model);
                            }
                        }
                        // Checked here because the method returns before the shared
                        // empty-selection check below.
                        if (listMember.Count == 0)
                        {
                            this.ShowWarningTip(this, "请选择人员");
                            return;
                        }

                        FrmMemberFaceData frmMemberFaceData = new FrmMemberFaceData(listMember);
                        frmMemberFaceData.OprateType = operatType == 9 ? 0 : (operatType == 10 ? 1 : 2);
                        frmMemberFaceData.Initialize();
                        frmMemberFaceData.ShowDialog();
                        return;
                    }
                    else if (operatType == 12)//改押金
                    {
                        // One deposit amount is applied to all ticked members. Members whose
                        // deposit already equals it are skipped, so an unchanged selection ends in
                        // the "请选择人员" warning.
                        decimal amountOper = txtAmount.Text.ToDecimalEx();
                        decimal deposit_old = 0;
                        periodNo = GetDataDictionaryID(23);
                        periodName = GetDataDictionaryID(10);
                        for (int i = 0; i < grid.Rows.Count; i++)
                        {
                            isChecked = Convert.ToBoolean(grid.Rows[i].Cells["RowCheck"].EditedFormattedValue.ToString());
                            if (isChecked)
                            {
                                Member_Info model = grid.Rows[i].DataBoundItem as Member_Info;
                                memberBalance = model.Balance.GetValueOrDefault();
                                memberSubsidies = model.Subsidies.GetValueOrDefault();
                                memberTimes = model.Times.GetValueOrDefault();
                                memberGiftBalance = model.GiftBalance.GetValueOrDefault();
                                deposit_old = model.Deposit.GetValueOrDefault();

                                if (amountOper == deposit_old) continue;

                                // The refund uses the member's own IsReturnDeposit flag, unlike
                                // the change-level branch, which uses the new card type's flag.
                                if (model.IsReturnDeposit == 1 && deposit_old > 0)
                                {
                                    listRecharge.Add(Util.CreateRechargeInfo(SysHelper.GetNewGuid(), model.ID, model.MemberCardNo,
                                    deposit_old, 0, memberBalance, memberSubsidies, memberGiftBalance,
                                   0, memberTimes, 0, 1, 0, 0, GetDataDictionaryID(26), periodName, "改押金", "",
                                   model.CardType, model.SerialNo, "批量", ""));
                                }
                                //充值新押金
                                if (amountOper > 0)
                                {
                                    listRecharge.Add(Util.CreateRechargeInfo(SysHelper.GetNewGuid(), model.ID, model.MemberCardNo,
                                    amountOper, 0, memberBalance, memberSubsidies, memberGiftBalance,
                                   0, memberTimes, 0, 0, 0, 0, periodNo, periodName, "改押金", "",
                                   model.CardType, model.SerialNo, "批量", ""));
                                }
                                model.Deposit = amountOper;
                                model.ModifyBy = CurrentUser.UserModel?.UserID;
                                model.ModifyDate = SysHelper.DateTimeFormat();

                                model.OperationType = 1;
                                model.IncDecAmount = 0;
                                model.IncDecSubsidies = 0;
                                model.IncDecGiftAmount = 0;
                                model.IncDecTimes = 0;
                                model.IncDecIntegral = 0;
                                listMember.Add(model);
                                listLog.Add(Util.LogModel("批量改押金", $"{model.MemberName}[{model.MemberCardNo}]原押金：{deposit_old:0.00}，改押金为：{amountOper:0.00}。", 1));

                                if (listMember.Count == defaultCount)
                                {
                                    numSucceed++;
                                    isSucceed = Create<IMemberWcfService>().HandleTable(1, listMember, 0, listRecharge);
                                    this.WriteLogList(listLog, isSucceed ? "操作成功" : "操作失败");
                                    listLog.Clear();
                                    if (isSucceed)
                                    {
                                        rowCount += listMember.Count;
                                        listMember.Clear();
                                        listRecharge.Clear();
                                    }
                                    else
                                    {
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    else if (operatType == 13)//改保留金额
                    {
                        // Sets ReservedAmount for the ticked members. Members already at that
                        // amount are skipped, and no recharge records are written.
                        decimal amountOper = txtAmount.Text.ToDecimalEx();
                        decimal deposit_old = 0;
                        periodNo = GetDataDictionaryID(23);
                        periodName = GetDataDictionaryID(10);
                        for (int i = 0; i < grid.Rows.Count; i++)
                        {
                            isChecked = Convert.ToBoolean(grid.Rows[i].Cells["RowCheck"].EditedFormattedValue.ToString());
                            if (isChecked)
                            {
                                Member_Info model = grid.Rows[i].DataBoundItem as Member_Info;
                                memberBalance = model.Balance.GetValueOrDefault();
                                memberSubsidies = model.Subsidies.GetValueOrDefault();
                                memberTimes = model.Times.GetValueOrDefault();
                                memberGiftBalance = model.GiftBalance.GetValueOrDefault();
                                deposit_old = model.ReservedAmount.GetValueOrDefault();

                                if (deposit_old == amountOper) continue;
                                model.ReservedAmount = amountOper;
                                model.ModifyBy = CurrentUser.UserModel?.UserID;
                                model.ModifyDate = SysHelper.DateTimeFormat();

                                model.OperationType = 1;
                                model.IncDecAmount = 0;
                                model.IncDecSubsidies = 0;
                                model.IncDecGiftAmount = 0;
                                model.IncDecTimes = 0;
                                model.IncDecIntegral = 0;
                                listMember.Add(model);
                                listLog.Add(Util.LogModel("批量改押金", $"{model.MemberName}[{model.MemberCardNo}]原保留金额：{deposit_old:0.00}，改保留金额为：{amountOper:0.00}。", 1));

                                if (listMember.Count == defaultCount)
                                {
                                    numSucceed++;
                                    isSucceed = Create<IMemberWcfService>().HandleTable(1, listMember, 0, listRecharge);
                                    this.WriteLogList(listLog, isSucceed ? "操作成功" : "操作失败");
                                    listLog.Clear();
                                    if (isSucceed)
                                    {
                                        rowCount += listMember.Count;
                                        listMember.Clear();
                                        listRecharge.Clear();
                                    }
                                    else
                                    {
                                        break;
                                    }
                                }
                            }
                        }
                    }

                }

                // True when nothing was ticked or every ticked member was skipped, and no earlier
                // chunk was submitted.
                if (rowCount == 0 && listMember.Count == 0 && listOrderingMeal.Count == 0)
                {
                    this.ShowWarningTip(this, "请选择人员");
                    return;
                }
                // Submits the remainder with the same call each branch used for its chunks. After
                // a failed chunk the lists were not cleared, so that chunk is sent again here.
                if (operatType == 2)
                {
                    isSucceed = Create<IMemberWcfService>().HandleBatchOrderingMeals(listMember, listOrderingMeal, listRecord);
                    if (isSucceed)
                    {
                        rowCount += listOrderingMeal.Count;
                    }
                }
                else if (operatType == 5 || operatType == 6 || operatType == 7)
                {
                    isSucceed = Create<IMemberWcfService>().BackListCard(listMember, listCardBusiness, listBlack, listRecharge, listRefreshC);
                    if (isSucceed)
                    {
                        rowCount += listMember.Count;
                        if (operatType == 5)
                        {
                            //删除人脸模板
                            DeleteMemberFaceDataHandler(listMember);
                        }
                    }
                }
                else if (operatType == 9 || operatType == 10 || operatType == 11)
                {

                }
                else
                {
                    // Operations 0, 1, 3, 4, 8, 12 and 13 end here. The subsidy date updates run
                    // after HandleTable succeeds.
                    isSucceed = Create<IMemberWcfService>().HandleTable(1, listMember, 0, listRecharge);
                    if (isSucceed)
                    {
                        rowCount += listMember.Count;
                        //补贴充值（填写补贴月发放起止日期）
                        if (sqlList.Count > 0)
                        {
                            Create<ICardLibraryWcfService>().ExecuteNonQueryByTrans(sqlList);
                            sqlList.Clear();
                        }
                    }
                }
                // Success is reported from rowCount, so one successful chunk is enough, even when
                // the final call fails.
                if (rowCount > 0)
                {
                    this.ShowSuccessTip(this, $"操作成功[{rowCount}]");
                    GetList(Offset, Limit);
                }
                else
                {
                    this.ShowWarningTip(this, $"操作失败");
                }
                // The log list holds only entries since the last flush, and it is marked with the
                // final call's result.
                this.WriteLogList(listLog, isSucceed ? "操作成功" : "操作失败");

                // Buffers are emptied so the member models are no longer referenced after the
                // batch.
                listMember.Clear();
                listRecharge?.Clear();
                listCardBusiness?.Clear();
                listBlack?.Clear();
                listRefreshC?.Clear();
                listOrderingMeal?.Clear();
                listRecord?.Clear();
            }
            catch (Exception ex)
            {
                this.ShowException(sender, ex);
            }
            finally
            {
                btnSave.Enabled = true;
                this.Cursor = Cursors.Default;
            }
        }
        #endregion

        #region 人脸模板相关

        /// <summary>
        /// 获取下传终端列表
        /// </summary>
        /// <returns></returns>
        private IList<Terminal_Info> GetFaceTerminal()
        {
            // Lists the face terminals the user may see, ordered by TerminalNo as an integer.
            try
            {
                StringBuilder sbWhere = new StringBuilder("1=1");
                sbWhere.AppendFormat(" and t.{0}='{1}'", "TerminalType", GetDataDictionaryID(47));

                sbWhere = GetPermissionsList(sbWhere, "");
                // The cast makes "10" sort after "9", which text ordering would not do.
                string sort = "cast(t.TerminalNo as int) asc";
                sbWhere.Append(" order by ").Append(sort);
                DataTable dt = Create<ITerminalWcfService>().GetDataTable(sbWhere.ToString(), "");
                return dt.ToList<Terminal_Info>();
            }
            catch (Exception)
            {
                // Any failure gives null, and DeleteMemberFaceDataHandler then sends no requests.
                return null;
            }
        }

        /// <summary>
        /// 删除人脸模板
        /// </summary>
        /// <param name="memberList"></param>
        private void DeleteMemberFaceDataHandler(List<Member_Info> memberList)
        {
            // Sends one delete request per member per terminal, and writes one log line for each.
            // Example: 3 members and 2 terminals give 6 requests.
            var terminalList = GetFaceTerminal();
            if (terminalList == null || terminalList.Count == 0)
            {
                return;
            }

            Dictionary<string, object> dic_Param = new Dictionary<string, object>();
            Dictionary<string, object> auth;
            // Path.Combine joins ApiUrl with the relative face API path to form the request URL.
            string url = Path.Combine(Util.ApiUrl, "api/v1/Face/", "SetUserData");

            dic_Param["S_Type"] = "Delete";

            StringBuilder sbDescr = new StringBuilder();
            string jsonResult;
            foreach (var member in memberList)
            {
                // A new auth key is fetched for each member and reused for all of that member's
                // terminal requests.
                auth = RequestAllInOne.GetAuthkey();
                dic_Param["S_UserID"] = member.MemberNo;
                dic_Param["S_Name"] = member.MemberName ?? "";
                // dic_Param is shared and overwritten each time. SN is replaced per terminal, and
                // S_UserID and S_Name per member.
                foreach (var ter in terminalList)
                {
                    sbDescr.Clear();
                    sbDescr.AppendFormat("[用户编号:]{0} ", dic_Param["S_UserID"]);
                    sbDescr.AppendFormat("[用户姓名:]{0} ", dic_Param["S_Name"]);
                    sbDescr.AppendFormat("[卡号:]{0} ", member.MemberCardNo ?? "");
                    dic_Param["SN"] = ter.TerminalCode;
                    sbDescr.AppendFormat("[机器序列号:]{0} ", dic_Param["SN"]);
                    sbDescr.AppendFormat("[终端号:]{0} ", ter.TerminalNo);
                    sbDescr.AppendFormat("[终端名称:]{0} ", ter.TerminalName ?? "");
                    // The response is parsed from JSON. It counts as success only when Status is
                    // 200 and Success is true; anything else is logged with the returned message.
                    jsonResult = RequestAllInOne.Execute(url, "post", dic_Param, auth, 8);
                    var responseData = JsonNetHelper.ToObject<ResponseBase>(jsonResult);
                    if (responseData.Status == 200 && responseData.Success)
                    {
                        sbDescr.AppendFormat("[操作状态:]{0} ", "成功");
                    }
                    else
                    {
                        sbDescr.AppendFormat("[操作状态:]{0} ", "失败");
                        sbDescr.AppendFormat("[原因:]{0} ", responseData.Message);
                    }
                    this.WriteLog("删除", sbDescr.ToString());
                }
            }
        }

        #endregion

        /// <summary>
        /// Opens the import form modally. The grid is not refreshed when it closes.
        /// </summary>
        private void BtnLoad_Click(object sender, EventArgs e)
        {
            FrmBatchLoad frmBatchLoad = new FrmBatchLoad();
            frmBatchLoad.ShowDialog();
        }
    }
}
