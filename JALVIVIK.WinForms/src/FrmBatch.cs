/*
 * Applies one batch operation to every member ticked in a paged grid. GetList filters and lists
 * the members, and cbOperatType picks one of fourteen operations; its handler shows only the input
 * panels that operation needs. btnSave_Click turns each ticked row into member updates plus
 * recharge, meal-order, consumption, card-business, blacklist or log records, and sends them to
 * WCF services in groups of up to 1000. InitializeData loads card levels, organisations, posts and
 * meal settings into fields that the combo handlers, CheckOrderingMtealsTime and btnSave_Click
 * read later. The MemberState field decides which members GetList returns, and the operation
 * choice switches it.
 */
using JALVIVIK.Common;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using static JALVIVIK.WinUtils.Util;

namespace JALVIVIK.WinForms
{
    public partial class FrmBatch : JALVIVIK.WinUtils.PageTemplate
    {
        /// <summary>
        /// Attaches the combo and date handlers right after InitializeComponent creates the
        /// controls. The grid columns and the first page are filled later, by the Load handler.
        /// </summary>
        public FrmBatch()
        {
            InitializeComponent();
            this.Text = "批量操作";
            // Replaces the designer's top panel height of 172 with 136, so the filter and
            // operation rows take less space above the grid.
            this.pnlTop.Height = 136;
            // Start and end pickers take the template's default query range in place of the fixed
            // value set in the designer.
            dateStart.Value = this.QueryStartDate;
            dateEnd.Value = this.QueryEndDate;
            cbOperatType.SelectedValueChanged += new EventHandler(this.CbOperatType_SelectedValueChanged);
            cbOT1.SelectedValueChanged += new EventHandler(CbOT1_SelectedValueChanged);
            cbOT2.SelectedValueChanged += new EventHandler(CbOT2_SelectedValueChanged);
            cbOrderingMealID.SelectedValueChanged += new EventHandler(CbOrderingMealID_SelectedValueChanged);
            // The value is set before the ValueChanged handler is attached, so this first value is
            // not checked against the ordering window.
            dateOrderingMtealsTime.Value = DateTime.Now;
            dateOrderingMtealsTime.ValueChanged += new Sunny.UI.UIDatePicker.OnDateTimeChanged(DateTakeMealsTime_ValueChanged);
            // Columns and data are loaded on Load rather than here, so IniGridColumn and the first
            // GetList run when the form is being shown.
            this.Load += FrmBatch_Load;
        }
        private void FrmBatch_Load(object sender, EventArgs e)
        {
            // IniGridColumn builds the columns from FieldList, which InitializeData fills. GetList
            // then fetches the first page with the template's current Offset and Limit.
            this.IniGridColumn();
            this.GetList(this.Offset, this.Limit);
        }
        /// <summary>
        /// Keeps the picked meal date inside the ordering window, but only while the operation is
        /// ordering (key 2). For the expiry-date operation the same picker is reused, and this
        /// handler accepts any value.
        /// </summary>
        private void DateTakeMealsTime_ValueChanged(object sender, DateTime value)
        {
            if (cbOperatType.SelectedValue.ToIntEx(0) == 2)//订餐
            {
                // Both bounds are cut to midnight by formatting as "yyyy-MM-dd" and parsing back,
                // so the comparison is by calendar day. With OrderMealDays 3, any day from today
                // to three days ahead passes. With no settings loaded the deadline is today, so
                // only today passes.
                DateTime localDateNow = DateTime.Now.ToString("yyyy-MM-dd").ToDateEx();//当前日期
                DateTime localTaketimeDeadline = DateTime.Now.ToString("yyyy-MM-dd").ToDateEx().AddDays(this.OrderingMealsSet?.OrderMealDays ?? 0);
                //判断订餐时间
                DateTime takeMealsTime = value.ToString("yyyy-MM-dd").ToDateEx();
                // A day in the past, or one beyond the deadline, shows a tip and puts the picker
                // back to now. Today is always inside the window, so the reset value is valid.
                if ((takeMealsTime < localDateNow))
                {
                    this.ShowWarningTip(this, $"已过订餐时间", 1000, true);
                    dateOrderingMtealsTime.Value = DateTime.Now;
                    return;
                }
                else if ((takeMealsTime > localTaketimeDeadline))
                {
                    this.ShowWarningTip(this, $"未到订餐时间", 1000, true);
                    dateOrderingMtealsTime.Value = DateTime.Now;
                    return;
                }
            }
        }
        private void CbOrderingMealID_SelectedValueChanged(object sender, EventArgs e)
        {
            //订餐金额
            if (cbOrderingMealID.SelectedItem is JALVIVIK.Models.OrderingMeal_Info model)
            {
                txtAmount.DoubleValue = model.OrderingMealAmount.ToDoubleEx(0);
            }
        }
        /// <summary>
        /// Acts only under ordering. Key 1 of cbOT2 is the set-meal choice bound in
        /// CbOperatType_SelectedValueChanged: it unlocks cbOrderingMealID and fills it with meals
        /// bound to the period chosen in cbOT1. Any other key clears, locks and hides the meal
        /// picker, so the order carries an empty meal ID.
        /// </summary>
        private void CbOT2_SelectedValueChanged(object sender, EventArgs e)
        {
            int operatType = cbOperatType.SelectedValue.ToIntEx(0);
            int chargingType = cbOT2.SelectedValue.ToIntEx(0);
            if (operatType == 2)//订餐
            {
                //套餐选择
                if (chargingType == 1)
                {
                    cbOrderingMealID.ReadOnly = false;
                    BindingOrderingMeal(cbOT1.SelectedValue.ToIntEx(0));
                }
                else
                {
                    cbOrderingMealID.SelectedIndex = -1;
                    cbOrderingMealID.ReadOnly = true;
                    pnlOrderingMealID.Visible = false;
                }
            }
        }
        /// <summary>
        /// cbOT1 holds different lists depending on the operation, so its value only has meaning
        /// together with cbOperatType. Under add/subtract it is a transaction code (22, 40, 27, 28,
        /// 44, 45); under ordering it is a meal period key from 0 to 3.
        /// </summary>
        private void CbOT1_SelectedValueChanged(object sender, EventArgs e)
        {
            int operatType = cbOperatType.SelectedValue.ToIntEx(0);
            int operatMealType = cbOT1.SelectedValue.ToIntEx(0);
            if (operatType == 0)//增减
            {
                // Only the count-based codes 44 and 45 show the times box. The four money codes
                // hide it, and every case resets it to 0 so an old count is not sent by mistake.
                // Any other value leaves the panel as it was.
                switch (operatMealType)
                {
                    case 22://现金交费
                    case 40://现金扣除
                    case 27://补贴交费
                    case 28://补贴扣除
                        lbTimes.Text = "操作次数";
                        txtTimes.IntValue = 0;
                        pnlTimes.Visible = false;
                        break;
                    case 44://充次交费
                    case 45://充次扣除
                        lbTimes.Text = "操作次数";
                        txtTimes.IntValue = 0;
                        pnlTimes.Visible = true;
                        break;
                }
            }
            else if (operatType == 2)//订餐
            {
                //清零方式
                if (cbOT2.SelectedValue.ToIntEx(0) == 1)
                {
                    // For set meals the meal list is rebuilt for the new period. The amount then
                    // follows whichever meal CbOrderingMealID_SelectedValueChanged sees selected.
                    BindingOrderingMeal(operatMealType);
                }
                else
                {
                    // For ordinary orders the price comes from the settings by period: 0 uses
                    // OrderingFeeFri, 1 OrderingSecond, 2 OrderingFeeThird and 3
                    // OrderingFeeFourth. With no settings loaded the amount becomes 0.
                    if (operatMealType == 0)
                    {
                        this.txtAmount.DoubleValue = this.OrderingMealsSet?.OrderingFeeFri.ToDoubleEx() ?? 0d;
                    }
                    else if (operatMealType == 1)
                    {
                        this.txtAmount.DoubleValue = this.OrderingMealsSet?.OrderingSecond.ToDoubleEx() ?? 0d;
                    }
                    else if (operatMealType == 2)
                    {
                        this.txtAmount.DoubleValue = this.OrderingMealsSet?.OrderingFeeThird.ToDoubleEx() ?? 0d;
                    }
                    else if (operatMealType == 3)
                    {
                        this.txtAmount.DoubleValue = this.OrderingMealsSet?.OrderingFeeFourth.ToDoubleEx() ?? 0d;
                    }
                }
            }
        }
        /// <summary>
        /// Runs the template setup, then defines the grid columns and loads every lookup list the
        /// other handlers depend on. grid.ReadOnly is cleared so that the RowCheck checkbox column,
        /// the only field marked ReadOnly = false, can be ticked; btnSave_Click reads those ticks.
        /// </summary>
        public override void InitializeData()
        {
            base.InitializeData();
            this.grid.ReadOnly = false;
            this.FieldList.Clear();
            // Field names are Member_Info property names, since GetList binds a Member_Info list
            // to the grid. StatusColor and ID are hidden columns but remain bound.
            FieldList.Add(new FieldInfo() { Field = "RowIndex", Title = "", Width = 40, Frozen = true });
            FieldList.Add(new FieldInfo() { Field = "RowCheck", Title = "", Width = 35, IsCheckBoxCol = true, Frozen = true, ReadOnly = false });
            FieldList.Add(new FieldInfo() { Field = "OrgName", Title = "所属组织", Width = 150 });
            FieldList.Add(new FieldInfo() { Field = "MemberNo", Title = "编号", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "MemberName", Title = "姓名", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "Sex", Title = "性别", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "MemberCardNo", Title = "卡号", Width = 120 });
            FieldList.Add(new FieldInfo() { Field = "MemberCardSN", Title = "卡序列号", Width = 120 });
            FieldList.Add(new FieldInfo() { Field = "CardsName", Title = "卡级别", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "Balance", Title = "现金钱包", Width = 100, Format = "N2" });
            FieldList.Add(new FieldInfo() { Field = "Subsidies", Title = "补贴钱包", Width = 100, Format = "N2" });
            FieldList.Add(new FieldInfo() { Field = "GiftBalance", Title = "赠送钱包", Width = 100, Format = "N2" });
            FieldList.Add(new FieldInfo() { Field = "AccountTime", Title = "开户日期", Width = 165, Format = "yyyy-MM-dd HH:mm:ss" });
            FieldList.Add(new FieldInfo() { Field = "Period", Title = "有效期", Width = 100, Format = "yyyy-MM-dd" });
            FieldList.Add(new FieldInfo() { Field = "StatusName", Title = "用户状态", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "IDTypeName", Title = "证件类型", Width = 100 });
            FieldList.Add(new FieldInfo() { Field = "IDNO", Title = "证件号码", Width = 150 });
            FieldList.Add(new FieldInfo() { Field = "PostName", Title = "职务", Width = 100 });
            FieldList.Add(new FieldInfo { Field = "StatusColor", Title = "StatusColor", Width = 0, Visible = false });
            FieldList.Add(new FieldInfo { Field = "ID", Title = "ID", Width = 0, Visible = false });
            // Each key is the column name that GetList writes into SQL as t.{key}; each value is
            // the text shown. GetList chooses a LIKE match by comparing the shown text with
            // "人员姓名", so renaming that label changes how names are matched.
            this.BindingDataToComboBox(cbKeyWord, new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("MemberNo", "人员编号"),
                new KeyValuePair<string, string>("MemberName", "人员姓名"),
                new KeyValuePair<string, string>("MemberCardNo", "卡号"),
                new KeyValuePair<string, string>("IDNO", "证件号")
            }, "key", "value");
            cbKeyWord.SelectedIndex = 0;
            // Every handler and every btnSave_Click branch compares cbOperatType's value with
            // these numeric keys. Renumbering an entry means changing each of those comparisons.
            this.BindingDataToComboBox(cbOperatType, new List<KeyValuePair<int, string>>
            {
                new KeyValuePair<int, string>(0,"增减"),
                new KeyValuePair<int, string>(1,"清零"),
                new KeyValuePair<int, string>(2,"订餐"),
                new KeyValuePair<int, string>(3,"改级别"),
                new KeyValuePair<int, string>(4,"改组织"),
                new KeyValuePair<int, string>(5,"注销"),
                new KeyValuePair<int, string>(6,"挂失"),
                new KeyValuePair<int, string>(7,"解挂"),
                new KeyValuePair<int, string>(8,"改有效期"),
                new KeyValuePair<int, string>(9,"人脸上传"),
                new KeyValuePair<int, string>(10,"人脸下传"),
                new KeyValuePair<int, string>(11,"人脸删除"),
                new KeyValuePair<int, string>(12,"改押金"),
                new KeyValuePair<int, string>(13,"改保留金额"),
            }, "key", "value");
            cbOperatType.SelectedIndex = 0;

            // The empty key means no filter. GetList adds a clause only for "0", which requires a
            // non-empty FaceFeatureCode, or "1", which requires a null or empty one. The photo
            // filter below works the same way on MemberPic.
            this.BindingDataToComboBox(cbFaceFeatureCode, new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("","全部"),
                new KeyValuePair<string, string>("0","有模板"),
                new KeyValuePair<string, string>("1","无模板")
            }, "key", "value");
            cbFaceFeatureCode.SelectedIndex = 0;
            this.BindingDataToComboBox(cbMemberPic, new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("","全部"),
                new KeyValuePair<string, string>("0","有照片"),
                new KeyValuePair<string, string>("1","无照片")
            }, "key", "value");
            cbMemberPic.SelectedIndex = 0;

            // The first entry, with an empty ID, stands for all card levels. GetList skips the
            // card-type clause when the selected value is empty, and the change-level branch
            // filters this entry out before binding. Posts use the same pattern.
            cardTypes = new List<CardType_Info> { new CardType_Info { ID = "", CardsName = "全部" } };
            cardTypes.AddRange(ModelConverter.ToList<CardType_Info>(this.Create<ICardTypeWcfService>().GetDataTable("t.IsEnabled=1 order by t.CardsNo asc")));
            // orgs stays a DataTable because the tree combos are built from its Node and
            // ParentNode columns. The same table feeds both the filter tree and the
            // target-organisation tree.
            orgs = this.Create<IOrgWcfService>().GetDataTable("IsEnabled=1 order by Node asc", "ID,OrgName,Node,ParentNode");
            posts = new List<Post_Info> { new Post_Info { ID = "", PostName = "全部" } };
            posts.AddRange(ModelConverter.ToList<Post_Info>(this.Create<IPostWcfService>().GetDataTable("IsEnabled=1 order by Node asc", "ID,PostNo,PostName,Node,ParentNode")));
            // The meal settings must be loaded before GetSetMealBindings, which filters bindings
            // by the settings' ID. If GetModel returns null, the binding query runs with an empty
            // condition.
            OrderingMealsSet = this.Create<IOrderingMealsSetWcfService>().GetModel("");
            setMealBindings = GetSetMealBindings();
            orderingMeals = GetOrderingMeal();
            this.BindingDataToComboBox(cbCardType, cardTypes, "ID", "CardsName");
            this.BindingDataToComboBox(cbtOrgID, orgs, "ID", "OrgName", "Node", "ParentNode");
            this.BindingDataToComboBox(cbtOrgIDModify, orgs, "ID", "OrgName", "Node", "ParentNode");
            this.BindingDataToComboBox(cbPostID, posts, "ID", "PostName");
        }
        /// <summary>
        /// Hides every optional panel first and then shows only those the chosen operation needs,
        /// so panels from the previous choice never stay on screen. Loss report, unfreeze and the
        /// three face operations need no extra input and show nothing.
        /// </summary>
        private void CbOperatType_SelectedValueChanged(object sender, EventArgs e)
        {
            int operatType = cbOperatType.SelectedValue.ToIntEx(0);
            pnlOT1.Visible = false;
            pnlOT2.Visible = false;
            pnlOrderingMealID.Visible = false;
            pnlAmount.Visible = false;
            pnlTakeMealsTime.Visible = false;
            pnlOrgIDModify.Visible = false;
            pnlLogout.Visible = false;
            pnlTimes.Visible = false;
            if (operatType == 0)//增减
            {
                // The keys are the transaction codes that btnSave_Click switches on and passes to
                // GetDataDictionaryID. Their order here sets the default selection, code 22.
                lbOT1.Text = "增减类型";
                var lstDic = new List<KeyValuePair<int, string>>
                {
                    new KeyValuePair<int, string>(22,"现金交费"),
                    new KeyValuePair<int, string>(40,"现金扣除"),
                    new KeyValuePair<int, string>(27,"单位补贴"),
                    new KeyValuePair<int, string>(28,"补贴扣除"),
                    new KeyValuePair<int, string>(44,"充次缴费"),
                    new KeyValuePair<int, string>(45,"充次扣除")
                };
                this.BindingDataToComboBox(cbOT1, lstDic, "key", "value");
                cbOT1.SelectedIndex = 0;
                pnlOT1.Visible = true;
                lbAmount.Text = "操作金额";
                txtAmount.DoubleValue = 0d;
                pnlAmount.Visible = true;
            }
            else if (operatType == 1)//清零
            {
                // Key 0 clears the cash wallet and key 1 the subsidy wallet. btnSave_Click reads
                // this key as its second type.
                lbOT2.Text = "清零方式";
                var lstDic = new List<KeyValuePair<int, string>>
                {
                    new KeyValuePair<int, string>(0,"现金钱包清零"),
                    new KeyValuePair<int, string>(1,"补贴钱包清零")
                };
                this.BindingDataToComboBox(cbOT2, lstDic, "key", "value");
                cbOT2.SelectedIndex = 0;
                pnlOT2.Visible = true;
            }
            else if (operatType == 2)//订餐
            {
                // BindingMealType fills cbOT1 with the meal periods first. cbOT2 then chooses
                // between an ordinary order (0) and a set meal (1), and the date picker starts at
                // now, which is always inside the ordering window.
                BindingMealType();
                lbOT2.Text = "订餐类型";
                var lstDic = new List<KeyValuePair<int, string>>
                {
                    new KeyValuePair<int, string>(0,"普通"),
                    new KeyValuePair<int, string>(1,"套餐")
                };
                this.BindingDataToComboBox(cbOT2, lstDic, "key", "value");
                cbOT2.SelectedIndex = 0;
                pnlOT2.Visible = true;
                lbAmount.Text = "订餐金额";
                pnlAmount.Visible = true;
                lbOrderingMtealsTime.Text = "订餐时间";
                dateOrderingMtealsTime.Value = DateTime.Now;
                pnlTakeMealsTime.Visible = true;
            }
            else if (operatType == 3)//改级别
            {
                // Card levels are bound without the empty "all" entry, and the selection is
                // cleared so the user has to pick one. btnSave_Click refuses to run when
                // cbOT1.SelectedItem is not a CardType_Info.
                lbOT1.Text = "卡片类型";
                this.BindingDataToComboBox(cbOT1, cardTypes?.FindAll(c => { return !string.IsNullOrEmpty(c.ID); }), "ID", "CardsName");
                cbOT1.Text = "";
                cbOT1.SelectedIndex = -1;
                pnlOT1.Visible = true;
            }
            else if (operatType == 4)//改组织
            {
                pnlOrgIDModify.Visible = true;
            }
            else if (operatType == 5)//注销
            {
                pnlLogout.Visible = true;
            }
            else if (operatType == 8)//改有效期
            {
                // The meal-date panel is reused for the new expiry date and only its label
                // changes. DateTakeMealsTime_ValueChanged does not limit it here because the
                // operation is not 2.
                lbOrderingMtealsTime.Text = "有效期";
                dateOrderingMtealsTime.Value = DateTime.Now;
                pnlTakeMealsTime.Visible = true;
            }
            else if (operatType == 12)//改押金
            {
                lbAmount.Text = "卡片押金";
                txtAmount.DoubleValue = 0d;
                pnlAmount.Visible = true;
            }
            else if (operatType == 13)//改保留金额
            {
                lbAmount.Text = "保留金额";
                txtAmount.DoubleValue = 0d;
                pnlAmount.Visible = true;
            }
            // Unfreezing works on members in state 3, so the grid is reloaded with that state;
            // every other operation uses state 8. Reloading happens only when the state changes:
            // moving from loss report to unfreeze reloads once, while moving from add/subtract to
            // change-organisation does not reload.
            if (operatType == 7)//解挂
            {
                if (MemberState != 3)
                {
                    MemberState = 3;
                    GetList(this.Offset, this.Limit);
                }
            }
            else
            {
                if (MemberState != 8)
                {
                    MemberState = 8;
                    GetList(this.Offset, this.Limit);
                }
            }
        }
        /// <summary>
        /// Builds the meal-period list for ordering. Without settings, all four periods appear with
        /// default names. With settings, only periods whose enable flag equals 1 appear, named by
        /// the configured period name, or by the default when that name is null. Keys stay 0–3 even
        /// when some periods are skipped, so the fee and time lookups still match.
        /// </summary>
        private void BindingMealType()
        {
            lbOT1.Text = "订餐餐别";
            List<KeyValuePair<int, string>> lstDic = new List<KeyValuePair<int, string>>();
            if (this.OrderingMealsSet == null)
            {
                lstDic.Add(new KeyValuePair<int, string>(0, "早餐"));
                lstDic.Add(new KeyValuePair<int, string>(1, "午餐"));
                lstDic.Add(new KeyValuePair<int, string>(2, "晚餐"));
                lstDic.Add(new KeyValuePair<int, string>(3, "宵夜"));
            }
            else
            {
                if (this.OrderingMealsSet?.IsBreakfast == 1)
                {
                    lstDic.Add(new KeyValuePair<int, string>(0, this.OrderingMealsSet?.PeriodNameFirst ?? "早餐"));
                }
                if (this.OrderingMealsSet?.IsLunch == 1)
                {
                    lstDic.Add(new KeyValuePair<int, string>(1, this.OrderingMealsSet?.PeriodNameSecond ?? "午餐"));
                }
                if (this.OrderingMealsSet?.IsDinner == 1)
                {
                    lstDic.Add(new KeyValuePair<int, string>(2, this.OrderingMealsSet?.PeriodNameThird ?? "晚餐"));
                }
                if (this.OrderingMealsSet?.IsMidnightSnack == 1)
                {
                    lstDic.Add(new KeyValuePair<int, string>(3, this.OrderingMealsSet?.PeriodNameFourth ?? "宵夜"));
                }
            }

            this.BindingDataToComboBox(cbOT1, lstDic, "key", "value");
            cbOT1.SelectedIndex = 0;
            pnlOT1.Visible = true;
        }
        /// <summary>
        /// Lists the enabled meals bound to the given period, using an inner join on meal ID
        /// between orderingMeals and setMealBindings. A meal bound twice to the same period would
        /// appear twice. The panel is shown even when nothing matches, leaving an empty picker that
        /// btnSave_Click rejects for set-meal orders.
        /// </summary>
        private void BindingOrderingMeal(int mealType)
        {
            // Returns before the panel is shown, so when either list is missing the picker keeps
            // its previous items and visibility.
            if (setMealBindings == null || orderingMeals == null) return;
            cbOrderingMealID.Items.Clear();
            cbOrderingMealID.Text = "";
            cbOrderingMealID.SelectedIndex = -1;
            var query = from o in orderingMeals
                        join s in setMealBindings on o.ID equals s.OrderingMealID
                        where s.MealType == mealType
                        select o;
            if (query != null && query.Count() > 0)
            {
                this.BindingDataToComboBox(cbOrderingMealID, query.ToList(), "ID", "OrderingMealName");
                cbOrderingMealID.SelectedIndex = 0;
            }
            pnlOrderingMealID.Visible = true;
        }
        /// <summary>
        /// 获取订餐套餐(不分状态)
        /// </summary>
        /// <returns></returns>
        private IList<SetMealBinding_Info> GetSetMealBindings()
        {
            // When settings exist, only bindings with that settings ID are returned; otherwise the
            // condition is empty.
            var strWhere = new StringBuilder();
            if (this.OrderingMealsSet != null)
            {
                strWhere.AppendFormat("OrderingMealsSetID='{0}'", this.OrderingMealsSet.ID);
            }
            return ModelConverter.ToList<SetMealBinding_Info>(this.Create<ISetMealBindingWcfService>().GetDataTable(strWhere.ToString()));
        }
        private IList<OrderingMeal_Info> GetOrderingMeal()
        {
            // Only enabled meals are listed, ordered by meal number. A disabled meal therefore
            // never appears in the set-meal picker, even if a binding still points to it.
            var strWhere = new StringBuilder("IsEnabled=1 order by OrderingMealNo asc");
            return ModelConverter.ToList<OrderingMeal_Info>(this.Create<IOrderingMealWcfService>().GetDataTable(strWhere.ToString()));
        }
        /// <summary>
        /// Decides whether the chosen meal date and period may still be ordered. No settings, or
        /// IsOutTime equal to 1, lets every choice through. Otherwise weekend days are refused
        /// unless their flags allow them, and for today's date the period's end time must still be
        /// in the future.
        /// </summary>
        private bool CheckOrderingMtealsTime()
        {
            if (this.OrderingMealsSet != null)
            {
                if (this.OrderingMealsSet.IsOutTime == 1)
                {
                    return true;
                }
                // localDateNow keeps the time of day, unlike the day-only check in
                // DateTakeMealsTime_ValueChanged. The weekend checks below use the picked date's
                // DayOfWeek and pass when IsSaturday or IsSunday equals 1.
                DateTime localDateNow = DateTime.Now;
                //不准订周6餐
                if (OrderingMealsSet.IsSaturday != 1 && this.dateOrderingMtealsTime.Value.DayOfWeek == DayOfWeek.Saturday)
                {
                    this.ShowWarningTip(this, "不可订周六餐", 1000, true);
                    return false;
                }
                //不准订周日餐
                if (OrderingMealsSet.IsSunday != 1 && this.dateOrderingMtealsTime.Value.DayOfWeek == DayOfWeek.Sunday)
                {
                    this.ShowWarningTip(this, "不可订周日餐", 1000, true);
                    return false;
                }
                // Only same-day orders are checked against the clock. Both sides are compared as
                // text in the picker's own DateFormat, so the formats always agree.
                if (localDateNow.ToString(this.dateOrderingMtealsTime.DateFormat) == this.dateOrderingMtealsTime.Text)
                {
                    DateTime StartTime = DateTime.Now;
                    DateTime EndTime = DateTime.Now;
                    int operatMealType = cbOT1.SelectedValue.ToIntEx(0);
                    // Period keys 0–3 select the Fri, Second, Third and Fourth time fields. Each
                    // time is text joined to the picked date, for example the date plus " 11:30"
                    // for that day's 11:30, and then parsed by ToDateEx.
                    if (operatMealType == 0)
                    {
                        StartTime = (this.dateOrderingMtealsTime.Text + " " + this.OrderingMealsSet.StartTimeFri).ToDateEx();
                        EndTime = (this.dateOrderingMtealsTime.Text + " " + this.OrderingMealsSet.EndTimeFri).ToDateEx();
                    }
                    else if (operatMealType == 1)
                    {
                        StartTime = (this.dateOrderingMtealsTime.Text + " " + this.OrderingMealsSet.StartTimeSecond).ToDateEx();
                        EndTime = (this.dateOrderingMtealsTime.Text + " " + this.OrderingMealsSet.EndTimeSecond).ToDateEx();
                    }
                    else if (operatMealType == 2)
                    {
                        StartTime = (this.dateOrderingMtealsTime.Text + " " + this.OrderingMealsSet.StartTimeThird).ToDateEx();
                        EndTime = (this.dateOrderingMtealsTime.Text + " " + this.OrderingMealsSet.EndTimeThird).ToDateEx();
                    }
                    else if (operatMealType == 3)
                    {
                        StartTime = (this.dateOrderingMtealsTime.Text + " " + this.OrderingMealsSet.StartTimeFourth).ToDateEx();
                        EndTime = (this.dateOrderingMtealsTime.Text + " " + this.OrderingMealsSet.EndTimeFourth).ToDateEx();
                    }
                    // A period that crosses midnight has its end moved forward one day. For
                    // example, start 22:00 and end 02:00 become 22:00 today to 02:00 tomorrow, so
                    // an order placed at 23:00 still passes.
                    if (StartTime > EndTime)
                    {
                        EndTime = EndTime.AddDays(1);
                    }
                    if (localDateNow >= EndTime)
                    {
                        this.ShowWarningTip(this, $"已过订{this.cbOT1.Text}时间", 1000, true);
                        return false;
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// Builds a SQL WHERE text from the filter controls, starting with the current MemberState,
        /// adds the permission clause, and asks the member service for one page. The service
        /// returns the total count and the page rows: the count drives the pager and the rows
        /// become the grid's data source. Any error is shown and gives null instead of being
        /// thrown.
        /// </summary>
        protected override object GetList(int offset, int limit)
        {
            try
            {
                StringBuilder strWhere = new StringBuilder();
                strWhere.AppendFormat("t.MemberState={0}", MemberState);
                if (this.IsQueryDate.Checked)
                {
                    // The range covers whole days, from 00:00:00 on the start date to 23:59:59 on
                    // the end date. Both literals go through the report service's
                    // ConvertDateValueFormat before being embedded.
                    strWhere.AppendFormat(" and (T.AccountTime between {0} and {1})"
                    , this.Create<IReportWcfService>().ConvertDateValueFormat(this.dateStart.Text + " 00:00:00")
                    , this.Create<IReportWcfService>().ConvertDateValueFormat(this.dateEnd.Text + " 23:59:59"));
                }
                if (!this.txtKeyWord.IsEmpty)
                {
                    // Single quotes are doubled before the keyword is embedded in SQL, so a'b
                    // becomes a''b and the literal stays closed.
                    string keyWord = (this.txtKeyWord.Text ?? "").Replace("'", "''");
                    // Names match anywhere in the column. Member number, card number and ID number
                    // must match exactly.
                    if (this.cbKeyWord.Text == "人员姓名")
                    {
                        strWhere.AppendFormat(" and t.{0} like '%{1}%'", this.cbKeyWord.SelectedValue, keyWord);
                    }
                    else
                    {
                        strWhere.AppendFormat(" and t.{0}='{1}'", this.cbKeyWord.SelectedValue, keyWord);
                    }
                }
                if (!this.cbCardType.SelectedValue.IsNullOrEmptyEx())
                {
                    strWhere.AppendFormat(" and t.CardType='{0}'", cbCardType.SelectedValue);
                }
                if (!this.cbPostID.SelectedValue.IsNullOrEmptyEx())
                {
                    strWhere.AppendFormat(" and t.PostID='{0}'", cbPostID.SelectedValue);
                }
                // When no node is selected, `?.` yields null, `!null` stays null and `null ==
                // true` is false, so the organisation filter is skipped even if CheckOrgID is
                // ticked.
                if (this.CheckOrgID.Checked && !this.cbtOrgID.SelectedNode?.Tag.IsNullOrEmptyEx() == true)
                {
                    //OrgID
                    if (this.CheckOrgIDSub.Checked)
                    {
                        // With sub-levels included, GetPermissionsListByOrg builds the clause on
                        // t.OrgID from the selected node. Otherwise only members of that exact
                        // organisation match.
                        strWhere = GetPermissionsListByOrg(strWhere, this.cbtOrgID.SelectedNode.Tag.ToStringEx(), "t.OrgID");
                    }
                    else
                    {
                        strWhere.AppendFormat(" and t.OrgID='{0}'", this.cbtOrgID.SelectedNode.Tag);
                    }
                }
                if (cbFaceFeatureCode.SelectedValue.ToStringEx() == "0")
                {
                    strWhere.AppendFormat(" and t.{0} is not null and t.{0}<>''", nameof(Member_Info.FaceFeatureCode));

                }
                else if (cbFaceFeatureCode.SelectedValue.ToStringEx() == "1")
                {
                    strWhere.AppendFormat(" and (t.{0} is null or t.{0}='')", nameof(Member_Info.FaceFeatureCode));

                }
                if (cbMemberPic.SelectedValue.ToStringEx() == "0")
                {
                    strWhere.AppendFormat(" and t.{0} is not null and t.{0}<>''", nameof(Member_Info.MemberPic));

                }
                else if (cbMemberPic.SelectedValue.ToStringEx() == "1")
                {
                    strWhere.AppendFormat(" and (t.{0} is null or t.{0}='')", nameof(Member_Info.MemberPic));

                }

                // The user's permission clause is added last, after every user filter.
                strWhere = GetPermissionsList(strWhere);
                // Sorting by ModifyDate descending puts the most recently changed members first,
                // so members changed by a batch move to the top after the reload.
                Tuple<int, DataTable> tuple = this.Create<IMemberWcfService>().GetDataTable(strWhere.ToString(), "t.ModifyDate desc", "", offset, limit);
                // Offset is used as the page number here; btnQuery_Click resets it to 1.
                this.myPagination.CurrPage = offset;
                this.myPagination.Count = tuple.Item1;
                // Rows are turned into Member_Info objects so that btnSave_Click can cast each
                // row's DataBoundItem back to a Member_Info and change it in place.
                this.bindingSource.DataSource = ModelConverter.ToList<Member_Info>(tuple.Item2);
                return tuple;
            }
            catch (Exception ex)
            {
                this.ShowException(this, ex);
                return null;
            }
        }

        /// <summary>
        /// Goes back to the first page before querying, so a changed filter never asks for a page
        /// past the end of the new result. The button stays disabled and the wait cursor shows
        /// until GetList returns.
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                this.btnQuery.Enabled = false;
                this.Offset = 1;
                this.GetList(this.Offset, this.Limit);
            }
            catch (Exception ex)
            {
                this.ShowException(sender, ex);
            }
            finally
            {
                this.btnQuery.Enabled = true;
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Submits the chosen operation for every ticked row. Each branch checks its inputs, turns
        /// each ticked Member_Info into an updated model plus any recharge, order, consumption,
        /// card-business, blacklist or card-library records, and sends them every 1000 members
        /// (1000 orders when ordering). After the loop the remainder goes to the service method for
        /// that operation. Face operations instead pass the ticked members to FrmMemberFaceData and
        /// return.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                this.btnSave.Enabled = false;
                int operatType = cbOperatType.SelectedValue.ToIntEx(0);
                // One set of lists is shared by all branches. Only the lists an operation fills
                // are non-empty when the service is called.
                List<Member_Info> memberList = new List<Member_Info>();
                List<Recharge_Info> rechargeList = new List<Recharge_Info>();
                List<OrderingMeals_Info> orderingMealsList = new List<OrderingMeals_Info>();
                List<Record_Info> records = new List<Record_Info>();
                //卡业务记录
                List<BWList_Info> bwLists = null;//卡片黑白名单
                // These stay null unless the unregister or loss/unfreeze branch creates them,
                // which is why the cleanup at the end uses ?. on them.
                List<CardBusiness_Info> cardBusinesses = null;//卡片业务记录
                List<CardLibrary_Info> cardLibraries = null;
                List<Log_Info> logList = new List<Log_Info>();
                List<string> listSql = new List<string>();
                List<New_Info> newInstructions = null;//新指令集
                decimal balance = 0;//余额
                decimal subsidies = 0;//补贴
                int times = 0;//当前次数
                decimal giftAmount = 0;//赠送余额
                decimal operationAmount = 0;//操作金额
                decimal rechargeAmount = 0;//充值金额
                decimal oldDeposit = 0;//押金
                int giveOutType = 0;//0交费充值1扣除充值
                string operationType = "";
                string serviceType = "";//消费类型
                string remarks = "";//备注
                bool isInsertOrUpdate = false;
                int successCount = 0;
                // batchNum caps the size of one service call. With 2,350 ticked rows, the loop
                // sends two calls of 1000 and the call after the loop sends the remaining 350.
                int batchNum = 1000;
                bool isSuccess = false;
                // Add/subtract: code 22 adds to and 40 takes from the cash balance, 27 adds to and
                // 28 takes from subsidies, and 44 adds and 45 takes count-based times.
                if (operatType == 0)//增减
                {
                    //操作金额
                    operationAmount = this.txtAmount.Text.ToDecimalEx();
                    int secondType = this.cbOT1.SelectedValue.ToIntEx(0);
                    operationType = this.cbOT1.Text;
                    rechargeAmount = operationAmount;
                    // The transaction code itself is passed to GetDataDictionaryID to get the
                    // service type stored on each recharge record.
                    serviceType = GetDataDictionaryID(secondType);
                    int times_n = 0;
                    switch (secondType)
                    {
                        case 22://现金交费
                        case 40://现金扣除
                        case 27://单位补贴
                        case 28://补贴扣除
                            // Money codes need an amount above zero, and count codes need a times
                            // value above zero. The other box is not checked, so times_n stays 0
                            // for money codes.
                            if (operationAmount <= 0)
                            {
                                this.ShowWarningTip(this, $"增减金额无效", 1000, true);
                                this.txtAmount.Focus();
                                return;
                            }
                            break;
                        case 44://充次缴费
                        case 45://充次扣除
                            times_n = this.txtTimes.IntValue;
                            if (times_n <= 0)
                            {
                                this.ShowWarningTip(this, $"增减次数无效", 1000, true);
                                this.txtTimes.Focus();
                                return;
                            }
                            break;
                    }
                    // giveOutType is 0 for the adding codes and 1 for the deducting ones. It is
                    // stored on each recharge record and, plus one, becomes the model's
                    // OperationType. Subsidy codes set rechargeAmount to 0, so only cash and count
                    // operations record a recharge amount.
                    if (secondType == 22)
                    {
                        remarks = GetDataDictionaryID(10);
                        giveOutType = 0;
                    }
                    else if (secondType == 40)
                    {
                        remarks = GetDataDictionaryID(10);
                        giveOutType = 1;
                    }
                    else if (secondType == 27)
                    {
                        remarks = GetDataDictionaryID(16);
                        giveOutType = 0;
                        rechargeAmount = 0;
                    }
                    else if (secondType == 28)
                    {
                        remarks = GetDataDictionaryID(16);
                        giveOutType = 1;
                        rechargeAmount = 0;
                    }
                    else if (secondType == 44)
                    {
                        remarks = GetDataDictionaryID(10);
                        giveOutType = 0;
                    }
                    else if (secondType == 45)
                    {
                        remarks = GetDataDictionaryID(10);
                        giveOutType = 1;
                    }
                    else
                    {
                        // Any other code stops here; for example, with nothing selected ToIntEx
                        // gives 0, which matches none of the cases.
                        this.ShowWarningTip(this, $"请选择增减类型", 1000, true);
                        this.cbOT1.Focus();
                        return;
                    }
                    newInstructions = new List<New_Info>();
                    // One serial number is fetched before the loop and increased by one per
                    // recharge record. After 41 records today, three ticked rows get 42, 43 and
                    // 44.
                    int serialNo = GetRechargeSerialNo();
                    for (int i = 0; i < this.grid.Rows.Count; i++)
                    {
                        // EditedFormattedValue is read instead of Value, so a tick still being
                        // edited in its cell is counted too.
                        isInsertOrUpdate = Convert.ToBoolean(this.grid.Rows[i].Cells["RowCheck"].EditedFormattedValue.ToString());
                        if (isInsertOrUpdate)
                        {
                            JALVIVIK.Models.Member_Info model = this.grid.Rows[i].DataBoundItem as JALVIVIK.Models.Member_Info;
                            // Null wallet values count as 0. Each row works on local copies; for
                            // add/subtract only the IncDec fields and OperationType are set on the
                            // model itself.
                            balance = model.Balance ?? 0;
                            subsidies = model.Subsidies ?? 0;
                            times = model.Times ?? 0;
                            giftAmount = model.GiftBalance ?? 0;
                            model.OperationType = giveOutType + 1;
                            if (secondType == 22)
                            {
                                balance += operationAmount;
                                model.IncDecAmount = operationAmount;
                            }
                            else if (secondType == 40)
                            {
                                balance -= operationAmount;
                                model.IncDecAmount = operationAmount;
                            }
                            else if (secondType == 27)
                            {
                                subsidies += operationAmount;
                                model.IncDecSubsidies = operationAmount;
                            }
                            else if (secondType == 28)
                            {
                                subsidies -= operationAmount;
                                model.IncDecSubsidies = operationAmount;
                            }
                            else if (secondType == 44)
                            {
                                times += times_n;
                                model.IncDecTimes = times_n;
                            }
                            else if (secondType == 45)
                            {
                                times -= times_n;
                                model.IncDecTimes = times_n;
                            }
                            // A negative result stops the whole submit with a warning. For
                            // example, a balance of 10 with a deduction of 25 (code 40) gives -15.
                            // Because this returns instead of skipping the row, no later row and
                            // no final submission runs, while batches already sent stay saved.
                            if (balance < 0)
                            {
                                this.ShowWarningTip(this, $"操作失败！{model.MemberName}[{model.MemberCardNo}]现金钱包余额不足。", 1000, true);
                                return;
                            }
                            else if (subsidies < 0)
                            {
                                this.ShowWarningTip(this, $"操作失败！{model.MemberName}[{model.MemberCardNo}]补贴钱包余额不足。", 1000, true);
                                return;
                            }
                            else if (times < 0)
                            {
                                this.ShowWarningTip(this, $"操作失败！{model.MemberName}[{model.MemberCardNo}]次数钱包余次不足。", 1000, true);
                                return;
                            }
                            memberList.Add(model);
                            // The balance, subsidies and times passed here are the values after
                            // the change, so the record carries the resulting wallet state.
                            rechargeList.Add(CreateRechargeInfo(SysHelper.GetNewGuid(), model.ID, model.MemberCardNo, rechargeAmount, operationAmount, balance, subsidies, giftAmount, times_n, times, 0, giveOutType, 0, 0, serviceType, remarks, operationType, "", model.CardType, serialNo++, "批量增减"));
                            logList.Add(LogModel("批量增减", $"{model.MemberName}[{model.MemberCardNo}]{operationType}{operationAmount:0.00}。"));
                            //更新补贴时间
                            if (secondType == 27 && this.cardTypes != null)
                            {
                                // Subsidy top-ups (code 27) on a card level with SubsidyMode 1
                                // also set the member's subsidy time and clear-subsidy time. This
                                // uses plain SQL that runs only after the member update succeeds.
                                CardType_Info c = this.cardTypes.FirstOrDefault(a => { return a.ID == model.CardType; });
                                if (c?.SubsidyMode == 1)
                                {
                                    //1指定时间
                                    var setTime = DateTime.Now;
                                    // The subsidy day is capped at the month's length and padded
                                    // to two digits: SubsidyDay 31 in a 28-day month gives day 28,
                                    // and SubsidyDay 5 gives "05". The clear date uses the same
                                    // day in the next month, capped the same way. A null
                                    // SubsidyDay counts as 1.
                                    string subsidyDate = setTime.ToString("yyyy-MM-") + Math.Min(Convert.ToInt32(c?.SubsidyDay ?? 1), DateTime.DaysInMonth(setTime.Year, setTime.Month)).ToString("D2") + " 00:00:00";
                                    setTime = DateTime.Now;
                                    setTime = setTime.AddMonths(1);
                                    string clearSubsidyDate = setTime.ToString("yyyy-MM-") + Math.Min(Convert.ToInt32(c?.SubsidyDay ?? 1), DateTime.DaysInMonth(setTime.Year, setTime.Month)).ToString("D2") + " 00:00:00";
                                    listSql.Add($"Update MemberAttach_Info set SubsidTime='{subsidyDate}',ClearSubsidyTime='{clearSubsidyDate}'  where MemberID='{model.ID}'");
                                }
                            }
                            // For each full batch, member changes and recharge records are saved
                            // first. The extra SQL and instructions are sent only if that call
                            // succeeded, and a failed call ends the loop.
                            if (memberList.Count == batchNum)
                            {
                                isSuccess = this.Create<IMemberWcfService>().HandleTable(1, memberList, 0, rechargeList);
                                this.WriteLogList(logList, isSuccess ? "操作成功" : "操作失败");
                                logList.Clear();
                                if (isSuccess)
                                {
                                    successCount += memberList.Count;
                                    memberList.Clear();
                                    rechargeList.Clear();
                                    if (listSql.Count > 0)
                                    {
                                        this.Create<ICardLibraryWcfService>().ExecuteNonQueryByTrans(listSql);
                                        listSql.Clear();
                                    }
                                    if (newInstructions?.Count > 0)
                                    {
                                        foreach (New_Info newInstruction in newInstructions)
                                        {
                                            this.Create<INewWcfService>().Insert(newInstruction);
                                        }
                                        newInstructions.Clear();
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
                else if (operatType == 1)//清零
                {
                    // Clearing always counts as a deduction (give-out type 1). cbOT2 key 0 clears
                    // cash and any other key clears subsidies, each with its own service type and
                    // remarks.
                    giveOutType = 1;
                    int secondType = this.cbOT2.SelectedValue.ToIntEx(0);
                    operationType = this.cbOT2.Text;
                    if (secondType == 0)
                    {
                        serviceType = GetDataDictionaryID(25);
                        remarks = GetDataDictionaryID(10);
                    }
                    else
                    {
                        serviceType = GetDataDictionaryID(28);
                        remarks = GetDataDictionaryID(16);
                    }
                    int serialNo = GetRechargeSerialNo();
                    for (int i = 0; i < this.grid.Rows.Count; i++)
                    {
                        isInsertOrUpdate = Convert.ToBoolean(this.grid.Rows[i].Cells["RowCheck"].EditedFormattedValue.ToString());
                        if (isInsertOrUpdate)
                        {
                            JALVIVIK.Models.Member_Info model = this.grid.Rows[i].DataBoundItem as JALVIVIK.Models.Member_Info;
                            balance = model.Balance ?? 0;
                            subsidies = model.Subsidies ?? 0;
                            times = model.Times ?? 0;
                            giftAmount = model.GiftBalance ?? 0;
                            model.OperationType = 0;
                            if (secondType == 0)
                            {
                                // A negative wallet cannot be cleared and stops the submit.
                                // Otherwise the whole amount becomes the operation amount: a
                                // balance of 12.50 is recorded as a 12.50 deduction and the
                                // model's Balance is set to 0.
                                if (balance < 0)
                                {
                                    this.ShowWarningTip(this, $"操作失败！{model.MemberName}[{model.MemberCardNo}]不允许操作。", 1000, true);
                                    return;
                                }
                                model.Balance = 0;
                                operationAmount = balance;
                                rechargeAmount = 0;
                            }
                            else
                            {
                                if (subsidies < 0)
                                {
                                    this.ShowWarningTip(this, $"操作失败！{model.MemberName}[{model.MemberCardNo}]不允许操作。", 1000, true);
                                    return;
                                }
                                model.Subsidies = 0;
                                operationAmount = subsidies;
                                rechargeAmount = 0;
                            }
                            memberList.Add(model);
                            // model.Balance and model.Subsidies are read after clearing, so the
                            // record shows the zeroed wallet next to the untouched one.
                            rechargeList.Add(CreateRechargeInfo(SysHelper.GetNewGuid(), model.ID, model.MemberCardNo, rechargeAmount, operationAmount, model.Balance, model.Subsidies, giftAmount, 0, times, 0, giveOutType, 0, 0, serviceType, remarks, operationType, "", model.CardType, serialNo++, "批量清零"));
                            logList.Add(LogModel("批量清零", $"{model.MemberName}[{model.MemberCardNo}]{operationType}{operationAmount:0.00}。"));
                            if (memberList.Count == batchNum)
                            {
                                isSuccess = this.Create<IMemberWcfService>().HandleTable(1, memberList, 0, rechargeList);
                                this.WriteLogList(logList, isSuccess ? "操作成功" : "操作失败");
                                logList.Clear();
                                if (isSuccess)
                                {
                                    successCount += memberList.Count;
                                    memberList.Clear();
                                    rechargeList.Clear();
                                }
                                else
                                {
                                    break;
                                }
                            }
                        }
                    }
                }
                else if (operatType == 2)//订餐
                {
                    // Ordering checks run once before the loop: a date must be chosen,
                    // CheckOrderingMtealsTime must allow it, and a set-meal order (cbOT2 key 1)
                    // needs a chosen meal.
                    if (string.IsNullOrEmpty(dateOrderingMtealsTime.Text))
                    {
                        this.ShowWarningTip(this, $"请选择{lbOrderingMtealsTime.Text}", 1000, true);
                        return;
                    }
                    if (!CheckOrderingMtealsTime())
                    {
                        return;
                    }
                    int operatMealType = cbOT1.SelectedValue.ToIntEx(0);
                    int ordType = cbOT2.SelectedValue.ToIntEx(0);
                    if (ordType == 1 && string.IsNullOrEmpty(cbOrderingMealID.Text))
                    {
                        this.ShowWarningTip(this, $"请选择{lbOrderingMealID.Text}", 1000, true);
                        return;
                    }
                    // One amount, parsed from the box, applies to every ticked member.
                    decimal mealAmount = this.txtAmount.Text.ToDecimalEx();
                    remarks = GetDataDictionaryID(14);
                    decimal deductionAmount = 0;
                    decimal deductionAmount1 = 0;
                    decimal deductionAmount2 = 0;
                    for (int i = 0; i < this.grid.Rows.Count; i++)
                    {
                        isInsertOrUpdate = Convert.ToBoolean(this.grid.Rows[i].Cells["RowCheck"].EditedFormattedValue.ToString());
                        if (isInsertOrUpdate)
                        {
                            JALVIVIK.Models.Member_Info model = this.grid.Rows[i].DataBoundItem as JALVIVIK.Models.Member_Info;
                            balance = model.Balance ?? 0;
                            subsidies = model.Subsidies ?? 0;
                            times = model.Times ?? 0;
                            giftAmount = model.GiftBalance ?? 0;

                            // Every ticked member gets an order record. The settings' ChargingType
                            // is copied onto it and decides below whether the meal is paid at
                            // once.
                            OrderingMeals_Info orderingMeals = CreateOrderingMeals(SysHelper.GetNewGuid(), model.ID, operatMealType, ordType, mealAmount, OrderingMealsSet?.ChargingType ?? 0, dateOrderingMtealsTime.Value, cbOrderingMealID.SelectedValue.ToStringEx(), "");
                            orderingMeals.TerminalCode = "";
                            deductionAmount = 0;//应扣款项
                            deductionAmount1 = 0;//现金消费
                            deductionAmount2 = 0;//补贴消费
                            // Only ChargingType 0 deducts at ordering time. CalculatedAmount
                            // receives the deduction priority (1 when unset) and the member's
                            // reserved amount, and updates the local wallets and three deduction
                            // totals by reference. A non-zero result names the wallet that fell
                            // short (1 cash, 2 gift, 3 subsidy) and stops the submit.
                            if (orderingMeals.ChargingType == 0)
                            {
                                int deductionPriority = OrderingMealsSet?.DeductionPriority ?? 1;
                                int calcType = CalculatedAmount(deductionPriority, mealAmount, model.ReservedAmount ?? 0, ref balance, ref subsidies, ref giftAmount, ref deductionAmount, ref deductionAmount1, ref deductionAmount2);
                                if (calcType != 0)
                                {
                                    string walletName = calcType switch
                                    {
                                        1 => "现金",
                                        2 => "赠送",
                                        3 => "补贴",
                                        _ => ""
                                    };
                                    this.ShowWarningTip(this, $"{model.MemberName}[{model.MemberCardNo}]{walletName}余额不足", 1000, true);
                                    return;
                                }

                                // The order is marked paid at this moment, and a consumption
                                // record holds the wallets after deduction. Only paid orders add
                                // the member to memberList, so with other charging types the
                                // service receives orders without member or record changes.
                                model.OperationType = 2;
                                model.IncDecAmount = deductionAmount;
                                model.IncDecSubsidies = deductionAmount1;
                                model.IncDecGiftAmount = deductionAmount2;
                                orderingMeals.PayState = 1; orderingMeals.PayType = 0; orderingMeals.PayTime = SysHelper.DateTimeFormat("yyyy-MM-dd HH:mm:ss.fff");
                                records.Add(CreateRecordModel(SysHelper.GetNewGuid(), model.ID, model.MemberCardNo, deductionAmount, balance, deductionAmount1, subsidies, deductionAmount2, giftAmount, 0, times, SysHelper.DateTimeFormat("yyyy-MM-dd HH:mm:ss.fff"), 0, 0, 0, model.CardType, 0, remarks));
                                memberList.Add(model);
                            }
                            orderingMealsList.Add(orderingMeals);
                            logList.Add(LogModel("批量订餐", $"{model.MemberName}[{model.MemberCardNo}]{cbOT1.Text}{mealAmount:0.00}。"));
                            // Ordering counts its batches by orders, not members, because members
                            // are added only for paid orders.
                            if (orderingMealsList.Count == batchNum)
                            {
                                isSuccess = this.Create<IMemberWcfService>().HandleBatchOrderingMeals(memberList, orderingMealsList, records);
                                this.WriteLogList(logList, isSuccess ? "操作成功" : "操作失败");
                                logList.Clear();
                                if (isSuccess)
                                {
                                    successCount += orderingMealsList.Count;
                                    memberList.Clear();
                                    records.Clear();
                                    orderingMealsList.Clear();
                                }
                                else
                                {
                                    break;
                                }
                            }

                        }

                    }
                }
                else if (operatType == 3)//改级别
                {
                    decimal deposit = 0;//卡押金
                    // A card level must be picked. Its Deposit becomes each member's new deposit
                    // and its ReservedAmount the new reserved amount.
                    if (cbOT1.SelectedItem is CardType_Info cardType)
                    {
                        deposit = cardType.Deposit ?? 0;
                    }
                    else
                    {
                        this.ShowWarningTip(this, $"请选择卡级别", 1000, true);
                        this.cbOT1.Focus();
                        return;
                    }

                    serviceType = GetDataDictionaryID(23);
                    remarks = GetDataDictionaryID(10);
                    for (int i = 0; i < this.grid.Rows.Count; i++)
                    {
                        isInsertOrUpdate = Convert.ToBoolean(this.grid.Rows[i].Cells["RowCheck"].EditedFormattedValue.ToString());
                        if (isInsertOrUpdate)
                        {
                            JALVIVIK.Models.Member_Info model = this.grid.Rows[i].DataBoundItem as JALVIVIK.Models.Member_Info;
                            balance = model.Balance ?? 0;
                            subsidies = model.Subsidies ?? 0;
                            times = model.Times ?? 0;
                            giftAmount = model.GiftBalance ?? 0;
                            oldDeposit = model.Deposit ?? 0;
                            // The old deposit is refunded (give-out type 1) only when the member
                            // has IsReturnDeposit = 1 and holds a deposit. Then the new level's
                            // deposit is charged (type 0) if it is above zero. For example, an old
                            // deposit of 30 and a new one of 50 give a refund of 30 and a charge
                            // of 50. Both records use model.SerialNo and are built before CardType
                            // changes, so they carry the old level.
                            if (model.IsReturnDeposit == 1 && oldDeposit > 0)
                            {
                                rechargeList.Add(CreateRechargeInfo(SysHelper.GetNewGuid(), model.ID, model.MemberCardNo, oldDeposit, 0, balance, subsidies, giftAmount, 0, times, 0, 1, 0, 0, GetDataDictionaryID(26), remarks, "改级别", "", model.CardType, model.SerialNo, "批量"));
                            }
                            if (deposit > 0)
                            {
                                rechargeList.Add(CreateRechargeInfo(SysHelper.GetNewGuid(), model.ID, model.MemberCardNo, deposit, 0, balance, subsidies, giftAmount, 0, times, 0, 0, 0, 0, serviceType, remarks, "改级别", "", model.CardType, model.SerialNo, "批量"));
                            }
                            model.CardType = cardType?.ID ?? this.cbOT1.SelectedValue.ToStringEx();
                            model.Deposit = deposit;
                            model.ReservedAmount = cardType?.ReservedAmount ?? 0;
                            model.ModifyBy = CurrentUser.UserModel?.UserID;
                            model.ModifyDate = SysHelper.DateTimeFormat("yyyy-MM-dd HH:mm:ss.fff");
                            model.OperationType = 1;
                            model.IncDecAmount = 0;
                            model.IncDecSubsidies = 0;
                            model.IncDecGiftAmount = 0;
                            model.IncDecTimes = 0;
                            model.IncDecIntegral = 0;
                            memberList.Add(model);
                            logList.Add(LogModel("批量改级别", $"{model.MemberName}[{model.MemberCardNo}]原级别：{model.CardsName ?? ""}，改级别为：{this.cbOT1.Text}。"));
                            if (memberList.Count == batchNum)
                            {
                                isSuccess = this.Create<IMemberWcfService>().HandleTable(1, memberList, 0, rechargeList);
                                this.WriteLogList(logList, isSuccess ? "操作成功" : "操作失败");
                                logList.Clear();
                                if (isSuccess)
                                {
                                    successCount += memberList.Count;
                                    memberList.Clear();
                                    rechargeList.Clear();
                                }
                                else
                                {
                                    break;
                                }
                            }
                        }
                    }
                }
                else if (operatType == 4)//改组织
                {
                    // Only the tree combo's text is checked; the ID applied to every ticked member
                    // is read from the selected node's Tag.
                    if (string.IsNullOrEmpty(cbtOrgIDModify.Text))
                    {
                        this.ShowWarningTip(this, $"请选择{lbOrgIDModify.Text}", 1000, true);
                        return;
                    }
                    string orgID = this.cbtOrgIDModify.SelectedNode.Tag.ToStringEx();
                    for (int i = 0; i < this.grid.Rows.Count; i++)
                    {
                        isInsertOrUpdate = Convert.ToBoolean(this.grid.Rows[i].Cells["RowCheck"].EditedFormattedValue.ToString());
                        if (isInsertOrUpdate)
                        {
                            JALVIVIK.Models.Member_Info model = this.grid.Rows[i].DataBoundItem as JALVIVIK.Models.Member_Info;
                            model.OrgID = orgID;
                            model.ModifyBy = CurrentUser.UserModel?.UserID;
                            model.ModifyDate = SysHelper.DateTimeFormat("yyyy-MM-dd HH:mm:ss.fff");
                            model.OperationType = 1;
                            model.IncDecAmount = 0;
                            model.IncDecSubsidies = 0;
                            model.IncDecGiftAmount = 0;
                            model.IncDecTimes = 0;
                            model.IncDecIntegral = 0;
                            memberList.Add(model);
                            logList.Add(LogModel("批量改组织", $"{model.MemberName}[{model.MemberCardNo}]原组织：{model.OrgName ?? ""}，改组织为：{this.cbtOrgIDModify.Text}。"));
                            if (memberList.Count == batchNum)
                            {
                                isSuccess = this.Create<IMemberWcfService>().HandleTable(1, memberList, 0, rechargeList);
                                this.WriteLogList(logList, isSuccess ? "操作成功" : "操作失败");
                                logList.Clear();
                                if (isSuccess)
                                {
                                    successCount += memberList.Count;
                                    memberList.Clear();
                                    rechargeList.Clear();
                                }
                                else
                                {
                                    break;
                                }
                            }
                        }
                    }
                }
                else if (operatType == 5)//注销
                {
                    // Each refund box works on its own. A wallet is refunded only when its box is
                    // ticked and its value is above zero, and the model field is then set to 0.
                    // All refund records share one serial counter, so a member refunded both
                    // deposit and balance uses two numbers.
                    int ck_deposit = this.checkIsRefundDeposit.Checked ? 1 : 0;
                    int ck_balance = this.checkIsRefundBalance.Checked ? 1 : 0;
                    int ck_subsidies = this.checkIsRefundSubsidies.Checked ? 1 : 0;
                    int ck_given = this.checkIsRefundGiven.Checked ? 1 : 0;
                    remarks = GetDataDictionaryID(10);
                    bwLists = new List<BWList_Info>();//卡片黑白名单
                    cardBusinesses = new List<CardBusiness_Info>();//卡片业务记录
                    cardLibraries = new List<CardLibrary_Info>();
                    int serialNo = GetRechargeSerialNo();
                    for (int i = 0; i < this.grid.Rows.Count; i++)
                    {
                        isInsertOrUpdate = Convert.ToBoolean(this.grid.Rows[i].Cells["RowCheck"].EditedFormattedValue.ToString());
                        if (isInsertOrUpdate)
                        {
                            JALVIVIK.Models.Member_Info model = this.grid.Rows[i].DataBoundItem as JALVIVIK.Models.Member_Info;
                            balance = model.Balance ?? 0;
                            subsidies = model.Subsidies ?? 0;
                            times = model.Times ?? 0;
                            giftAmount = model.GiftBalance ?? 0;
                            oldDeposit = model.Deposit ?? 0;
                            if (ck_deposit == 1 && oldDeposit > 0)
                            {
                                //退还押金
                                rechargeList.Add(CreateRechargeInfo(SysHelper.GetNewGuid(), model.ID, model.MemberCardNo, oldDeposit, 0, 0, 0, 0, 0, 0, 0, 1, 0, 0, GetDataDictionaryID(26), remarks, "退还押金", "", model.CardType, serialNo++, "注销卡"));
                                model.Deposit = 0;
                            }
                            if (ck_balance == 1 && balance > 0)
                            {
                                //退还余额
                                rechargeList.Add(CreateRechargeInfo(SysHelper.GetNewGuid(), model.ID, model.MemberCardNo, balance, balance, 0, 0, 0, 0, 0, 0, 1, 0, 0, GetDataDictionaryID(25), remarks, "退还余额", "", model.CardType, serialNo++, "注销卡"));
                                model.Balance = 0;
                            }
                            if (ck_subsidies == 1 && subsidies > 0)
                            {
                                //退还补贴
                                rechargeList.Add(CreateRechargeInfo(SysHelper.GetNewGuid(), model.ID, model.MemberCardNo, 0, subsidies, 0, 0, 0, 0, 0, 0, 1, 0, 0, GetDataDictionaryID(28), GetDataDictionaryID(16), "退还补贴", "", model.CardType, serialNo++, "注销卡"));
                                model.Subsidies = 0;
                            }
                            if (ck_given == 1 && giftAmount > 0)
                            {
                                //退还赠金
                                rechargeList.Add(CreateRechargeInfo(SysHelper.GetNewGuid(), model.ID, model.MemberCardNo, 0, giftAmount, 0, 0, 0, 0, 0, 0, 1, 0, 0, GetDataDictionaryID(43), GetDataDictionaryID(15), "赠送", "", model.CardType, serialNo++, "注销卡"));
                                model.GiftBalance = 0;
                            }
                            // Unregistering sets MemberState to 0, zeroes the limits and blanks
                            // the contact and binding fields on the model sent to the service.
                            model.MemberState = 0;
                            model.LimitMoney = 0;
                            model.LimitTime = 0;
                            model.ModifyBy = CurrentUser.UserModel?.UserID;
                            model.ModifyDate = SysHelper.DateTimeFormat("yyyy-MM-dd HH:mm:ss.fff");
                            model.Phone = "";
                            model.IDNO = "";
                            model.Address = "";
                            model.Remarks = "";
                            model.OpenIDFri = "";
                            model.OpenIDSec = "";
                            model.OperationType = 0;
                            memberList.Add(model);
                            // A member with a card number gets a blacklist entry with flag 0. A
                            // member with a card serial gets a card-library entry with CardSate -1
                            // and the serial encrypted by Crypto3Des with SysHelper.GetKey(). The
                            // card-business record (type 4) uses the wallet values read before any
                            // refund.
                            if (!string.IsNullOrEmpty(model.MemberCardNo)) bwLists.Add(AddBlackList(model.ID, model.MemberCardNo, 0));
                            if (!string.IsNullOrEmpty(model.MemberCardSN)) cardLibraries.Add(new CardLibrary_Info { CardSate = -1, CardSN = model.MemberCardSN, CardSerialNo = Crypto3Des.Encrypt(model.MemberCardSN, SysHelper.GetKey()) });
                            cardBusinesses.Add(CreateCardBusiness(SysHelper.GetNewGuid(), model.ID, model.MemberCardNo, 4, "", balance, subsidies, oldDeposit, 0, oldDeposit, balance, subsidies, 1, "无卡注销", this.SysParameters?.DeviceNO));
                            logList.Add(LogModel("批量注销账户", $"{model.MemberName}[{model.MemberCardNo}]。"));
                            // The list still sends at exactly 1000 members. After a successful
                            // batch, the face data of those members is deleted from the face
                            // terminals before the lists are cleared.
                            if (memberList.Count >= batchNum)
                            {
                                isSuccess = this.Create<IMemberWcfService>().BackListCard(memberList, cardBusinesses, bwLists, rechargeList, cardLibraries);
                                this.WriteLogList(logList, isSuccess ? "操作成功" : "操作失败");
                                logList.Clear();
                                if (isSuccess)
                                {
                                    successCount += memberList.Count;
                                    DeleteMemberFaceDataHandler(memberList);
                                    memberList.Clear();
                                    rechargeList.Clear();
                                    cardBusinesses.Clear();
                                    bwLists.Clear();
                                    cardLibraries.Clear();
                                }
                                else
                                {
                                    break;
                                }
                            }
                        }
                    }
                }
                else if (operatType == 6//挂失
                    || operatType == 7)//解挂
                {
                    // Loss report and unfreeze share this loop. For both, rechargeList stays empty
                    // and cardLibraries stays null when passed to BackListCard.
                    bwLists = new List<BWList_Info>();//卡片黑白名单
                    cardBusinesses = new List<CardBusiness_Info>();//卡片业务记录
                    for (int i = 0; i < this.grid.Rows.Count; i++)
                    {
                        isInsertOrUpdate = Convert.ToBoolean(this.grid.Rows[i].Cells["RowCheck"].EditedFormattedValue.ToString());
                        if (isInsertOrUpdate)
                        {
                            JALVIVIK.Models.Member_Info model = this.grid.Rows[i].DataBoundItem as JALVIVIK.Models.Member_Info;
                            model.ModifyBy = CurrentUser.UserModel?.UserID;
                            model.ModifyDate = SysHelper.DateTimeFormat("yyyy-MM-dd HH:mm:ss.fff");
                            model.OperationType = 1;
                            model.IncDecAmount = 0;
                            model.IncDecSubsidies = 0;
                            model.IncDecGiftAmount = 0;
                            model.IncDecTimes = 0;
                            model.IncDecIntegral = 0;
                            // Loss report sets state 3, adds a blacklist entry with flag 0 and a
                            // card-business record of type 2. Unfreeze sets state 8, flag 1 and
                            // type 3. When 7 is chosen the grid already holds state-3 members, as
                            // set in CbOperatType_SelectedValueChanged.
                            if (operatType == 6)
                            {
                                model.MemberState = 3;
                                if (!string.IsNullOrEmpty(model.MemberCardNo)) bwLists.Add(AddBlackList(model.ID, model.MemberCardNo, 0));
                                cardBusinesses.Add(CreateCardBusiness(SysHelper.GetNewGuid(), model.ID, model.MemberCardNo, 2, "", model.Balance, model.Subsidies, model.Deposit, 0, 0, 0, 0, 0, ""));
                                logList.Add(LogModel("批量挂失", $"{model.MemberName}[{model.MemberCardNo}]"));
                            }
                            else
                            {
                                model.MemberState = 8;
                                if (!string.IsNullOrEmpty(model.MemberCardNo)) bwLists.Add(AddBlackList(model.ID, model.MemberCardNo, 1));
                                cardBusinesses.Add(CreateCardBusiness(SysHelper.GetNewGuid(), model.ID, model.MemberCardNo, 3, "", model.Balance, model.Subsidies, model.Deposit, 0, 0, 0, 0, 0, ""));
                                logList.Add(LogModel("批量解挂", $"{model.MemberName}[{model.MemberCardNo}]"));
                            }
                            memberList.Add(model);
                            if (memberList.Count == batchNum)
                            {
                                isSuccess = this.Create<IMemberWcfService>().BackListCard(memberList, cardBusinesses, bwLists, rechargeList, cardLibraries);
                                this.WriteLogList(logList, isSuccess ? "操作成功" : "操作失败");
                                logList.Clear();
                                if (isSuccess)
                                {
                                    successCount += memberList.Count;
                                    memberList.Clear();
                                    rechargeList.Clear();
                                    cardBusinesses?.Clear();
                                    bwLists?.Clear();
                                    cardLibraries?.Clear();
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
                    for (int i = 0; i < this.grid.Rows.Count; i++)
                    {
                        isInsertOrUpdate = Convert.ToBoolean(this.grid.Rows[i].Cells["RowCheck"].EditedFormattedValue.ToString());
                        if (isInsertOrUpdate)
                        {
                            JALVIVIK.Models.Member_Info model = this.grid.Rows[i].DataBoundItem as JALVIVIK.Models.Member_Info;
                            // The log text is built before Period is overwritten, so it records
                            // the old expiry date.
                            logList.Add(LogModel("批量改有效期", $"{model.MemberName}[{model.MemberCardNo}]原有效期：{model.Period:yyyy-MM-dd}，改有效期为：{this.dateOrderingMtealsTime.Value:yyyy-MM-dd}。"));
                            model.Period = this.dateOrderingMtealsTime.Value;

                            model.ModifyBy = CurrentUser.UserModel?.UserID;
                            model.ModifyDate = SysHelper.DateTimeFormat("yyyy-MM-dd HH:mm:ss.fff");
                            model.OperationType = 1;
                            model.IncDecAmount = 0;
                            model.IncDecSubsidies = 0;
                            model.IncDecGiftAmount = 0;
                            model.IncDecTimes = 0;
                            model.IncDecIntegral = 0;
                            memberList.Add(model);
                            if (memberList.Count == batchNum)
                            {
                                isSuccess = this.Create<IMemberWcfService>().HandleTable(1, memberList, 0, rechargeList);
                                this.WriteLogList(logList, isSuccess ? "操作成功" : "操作失败");
                                logList.Clear();
                                if (isSuccess)
                                {
                                    successCount += memberList.Count;
                                    memberList.Clear();
                                    rechargeList.Clear();
                                }
                                else
                                {
                                    break;
                                }
                            }
                        }
                    }
                }
                else if (operatType == 9//人脸上传
                    || operatType == 10//人脸下传
                    || operatType == 11//人脸删除
                    )
                {
                    // Face operations only collect the ticked members and open FrmMemberFaceData
                    // as a modal dialog, with 9 mapped to OprateType 0, 10 to 1 and 11 to 2.
                    // Returning right after the dialog skips the common submit and the result tip
                    // below.
                    for (int i = 0; i < this.grid.Rows.Count; i++)
                    {
                        isInsertOrUpdate = Convert.ToBoolean(this.grid.Rows[i].Cells["RowCheck"].EditedFormattedValue.ToString());
                        if (isInsertOrUpdate)
                        {
                            var model = this.grid.Rows[i].DataBoundItem as JALVIVIK.Models.Member_Info;
                            model.OperationType = 1;
                            model.IncDecAmount = 0;
                            model.IncDecSubsidies = 0;
                            model.IncDecGiftAmount = 0;
                            model.IncDecTimes = 0;
                            model.IncDecIntegral = 0;
                            memberList.Add(model);
                        }
                    }
                    if (memberList.Count == 0)
                    {
                        this.ShowWarningTip(this, "请选择人员", 1000, true);
                        return;
                    }
                    FrmMemberFaceData frm = new FrmMemberFaceData(memberList)
                    {
                        OprateType = operatType switch
                        {
                            9 => 0,
                            10 => 1,
                            _ => 2
                        }
                    };
                    frm.Initialize();
                    frm.ShowDialog();
                    return;
                }
                else if (operatType == 12)//改押金
                {
                    // Only members whose deposit differs from the new value are changed, so ticked
                    // rows that already hold it add nothing and are not counted. A refundable old
                    // deposit of 30 and a new one of 50 give a refund of 30 and a charge of 50; a
                    // new deposit of 0 records only the refund.
                    decimal newDeposit = this.txtAmount.Text.ToDecimalEx();
                    decimal oldDeposit1 = 0;
                    serviceType = GetDataDictionaryID(23);
                    remarks = GetDataDictionaryID(10);
                    for (int i = 0; i < this.grid.Rows.Count; i++)
                    {
                        isInsertOrUpdate = Convert.ToBoolean(this.grid.Rows[i].Cells["RowCheck"].EditedFormattedValue.ToString());
                        if (isInsertOrUpdate)
                        {
                            JALVIVIK.Models.Member_Info model = this.grid.Rows[i].DataBoundItem as JALVIVIK.Models.Member_Info;
                            balance = model.Balance ?? 0;
                            subsidies = model.Subsidies ?? 0;
                            times = model.Times ?? 0;
                            giftAmount = model.GiftBalance ?? 0;
                            oldDeposit1 = model.Deposit ?? 0;
                            if (newDeposit != oldDeposit1)
                            {
                                if (model.IsReturnDeposit == 1 && oldDeposit1 > 0)
                                {
                                    //退还旧押金
                                    rechargeList.Add(CreateRechargeInfo(SysHelper.GetNewGuid(), model.ID, model.MemberCardNo, oldDeposit1, 0, balance, subsidies, giftAmount, 0, times, 0, 1, 0, 0, GetDataDictionaryID(26), remarks, "改押金", "", model.CardType, model.SerialNo, "批量"));
                                }
                                if (newDeposit > 0)
                                {
                                    rechargeList.Add(CreateRechargeInfo(SysHelper.GetNewGuid(), model.ID, model.MemberCardNo, newDeposit, 0, balance, subsidies, giftAmount, 0, times, 0, 0, 0, 0, serviceType, remarks, "改押金", "", model.CardType, model.SerialNo, "批量"));
                                }
                                model.Deposit = newDeposit;
                                model.ModifyBy = CurrentUser.UserModel?.UserID;
                                model.ModifyDate = SysHelper.DateTimeFormat("yyyy-MM-dd HH:mm:ss.fff");

                                model.OperationType = 1;
                                model.IncDecAmount = 0;
                                model.IncDecSubsidies = 0;
                                model.IncDecGiftAmount = 0;
                                model.IncDecTimes = 0;
                                model.IncDecIntegral = 0;
                                memberList.Add(model);
                                logList.Add(LogModel("批量改押金", $"{model.MemberName}[{model.MemberCardNo}]原押金：{oldDeposit1:0.00}，改押金为：{newDeposit:0.00}。"));

                                if (memberList.Count == batchNum)
                                {
                                    isSuccess = this.Create<IMemberWcfService>().HandleTable(1, memberList, 0, rechargeList);
                                    this.WriteLogList(logList, isSuccess ? "操作成功" : "操作失败");
                                    logList.Clear();
                                    if (isSuccess)
                                    {
                                        successCount += memberList.Count;
                                        memberList.Clear();
                                        rechargeList.Clear();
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
                else if (operatType == 13)//改保留金额
                {
                    // The reserved amount is replaced only where it differs. No recharge record is
                    // written, so rechargeList stays empty for the service call.
                    decimal newReservedAmount = this.txtAmount.Text.ToDecimalEx();
                    decimal oldReservedAmount = 0;
                    serviceType = GetDataDictionaryID(23);
                    remarks = GetDataDictionaryID(10);
                    for (int i = 0; i < this.grid.Rows.Count; i++)
                    {
                        isInsertOrUpdate = Convert.ToBoolean(this.grid.Rows[i].Cells["RowCheck"].EditedFormattedValue.ToString());
                        if (isInsertOrUpdate)
                        {
                            JALVIVIK.Models.Member_Info model = this.grid.Rows[i].DataBoundItem as JALVIVIK.Models.Member_Info;
                            balance = model.Balance ?? 0;
                            subsidies = model.Subsidies ?? 0;
                            times = model.Times ?? 0;
                            giftAmount = model.GiftBalance ?? 0;
                            oldReservedAmount = model.ReservedAmount ?? 0;
                            if (newReservedAmount != oldReservedAmount)
                            {
                                model.ReservedAmount = newReservedAmount;
                                model.ModifyBy = CurrentUser.UserModel?.UserID;
                                model.ModifyDate = SysHelper.DateTimeFormat("yyyy-MM-dd HH:mm:ss.fff");
                                model.OperationType = 1;
                                model.IncDecAmount = 0;
                                model.IncDecSubsidies = 0;
                                model.IncDecGiftAmount = 0;
                                model.IncDecTimes = 0;
                                model.IncDecIntegral = 0;
                                memberList.Add(model);
                                logList.Add(LogModel("批量改押金", $"{model.MemberName}[{model.MemberCardNo}]原保留金额：{oldReservedAmount:0.00}，改保留金额为：{newReservedAmount:0.00}。"));

                                if (memberList.Count == batchNum)
                                {
                                    isSuccess = this.Create<IMemberWcfService>().HandleTable(1, memberList, 0, rechargeList);
                                    this.WriteLogList(logList, isSuccess ? "操作成功" : "操作失败");
                                    logList.Clear();
                                    if (isSuccess)
                                    {
                                        successCount += memberList.Count;
                                        memberList.Clear();
                                        rechargeList.Clear();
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
                // Sends whatever is left after the last full batch, through the same service
                // method as that operation's batches. When no batch was sent earlier, this is the
                // only call.
                if (operatType == 2)//订餐
                {
                    isSuccess = this.Create<IMemberWcfService>().HandleBatchOrderingMeals(memberList, orderingMealsList, records);
                    if (isSuccess)
                    {
                        successCount += orderingMealsList.Count;
                    }
                }
                else if (operatType == 5//注销
                     || operatType == 6//挂失
                     || operatType == 7//解挂
                    )
                {
                    isSuccess = this.Create<IMemberWcfService>().BackListCard(memberList, cardBusinesses, bwLists, rechargeList, cardLibraries);
                    if (isSuccess)
                    {
                        successCount += memberList.Count;
                        if (operatType == 5)
                        {
                            DeleteMemberFaceDataHandler(memberList);
                        }
                    }
                }
                else
                {
                    //先执行后处理
                    isSuccess = this.Create<IMemberWcfService>().HandleTable(1, memberList, 0, rechargeList);
                    // For add/subtract, the extra subsidy-time SQL and the instructions run only
                    // after HandleTable succeeds. For every other operation routed here, both
                    // lists are empty.
                    if (isSuccess)
                    {
                        successCount += memberList.Count;
                        //后处理
                        if (listSql.Count > 0)
                        {
                            this.Create<ICardLibraryWcfService>().ExecuteNonQueryByTrans(listSql);
                            listSql.Clear();
                        }
                        if (newInstructions?.Count > 0)
                        {
                            foreach (New_Info newInstruction in newInstructions)
                            {
                                this.Create<INewWcfService>().Insert(newInstruction);
                            }
                            newInstructions.Clear();
                        }
                    }
                }

                // successCount adds up every batch the service accepted, so partial success still
                // shows a success tip with the saved count. The reload then shows the new wallet
                // values.
                if (successCount > 0)
                {
                    this.ShowSuccessTip(this, $"操作成功[{successCount}]", 1000, true);
                    this.GetList(this.Offset, this.Limit);
                }
                else
                {
                    this.ShowWarningTip(this, $"操作失败", 1000, true);
                }
                //记录日志
                this.WriteLogList(logList, isSuccess ? "操作成功" : "操作失败");

                // The remaining log entries were written just above with the final call's result;
                // each batch sent earlier had already written and cleared its own entries.
                memberList.Clear();
                rechargeList?.Clear();
                cardBusinesses?.Clear();
                bwLists?.Clear();
                cardLibraries?.Clear();
                orderingMealsList?.Clear();
                records?.Clear();
            }
            catch (Exception ex)
            {
                // Any exception, including a failed service call, is shown here. The finally block
                // restores the button and the cursor in every case, including the early returns
                // after failed checks.
                this.ShowException(sender, ex);
            }
            finally
            {
                this.btnSave.Enabled = true;
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Opens the import form modally; this form does not reload its grid afterwards.
        /// </summary>
        private void BtnLoad_Click(object sender, EventArgs e)
        {
            FrmBatchLoad active = new FrmBatchLoad();
            active.ShowDialog();
        }
        /// <summary>
        /// 获取人脸终端列表
        /// </summary>
        /// <returns></returns>
        private IList<Terminal_Info> GetFaceTerminal()
        {
            // Selects terminals of the type GetDataDictionaryID returns for 47, applies the user's
            // permission clause, and sorts TerminalNo as a number, so "10" comes after "9". Any
            // error gives null.
            try
            {
                var strWhere = new StringBuilder("1=1");
                strWhere.AppendFormat(" and t.TerminalType='{0}'", GetDataDictionaryID(47));
                strWhere = GetPermissionsList(strWhere);
                string orderField = "cast(t.TerminalNo as int) asc";
                strWhere.Append(" order by ").Append(orderField);
                DataTable dtGet = this.Create<ITerminalWcfService>().GetDataTable(strWhere.ToString());
                return ModelConverter.ToList<Terminal_Info>(dtGet);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// 删除人脸数据
        /// </summary>
        /// <param name="memberList"></param>
        private void DeleteMemberFaceDataHandler(List<Member_Info> memberList)
        {
            //获取相关的人脸终端设备列表
            IList<Terminal_Info> terminals = GetFaceTerminal();
            // No face terminals, including when the lookup failed, means there is nothing to
            // delete.
            if (terminals == null || terminals.Count == 0)
            {
                return;
            }
            string url_SetUserDataPhoto = Path.Combine(Util.ApiUrl, "api/v1/Face/", "SetUserData");
            Dictionary<string, object> dic = new Dictionary<string, object>();
            // One dictionary is reused for every request: only the user fields and SN change, so
            // each of those keys is overwritten on every pass.
            dic["S_Type"] = "Delete";
            StringBuilder logTips = new StringBuilder();
            // Sends one POST per member per terminal, so three members and two terminals make six
            // requests, each logged with its outcome. The auth header is fetched once per member.
            foreach (Member_Info userInfo in memberList)
            {
                Dictionary<string, object> head = RequestAllInOne.GetAuthkey();
                dic["S_UserID"] = userInfo.MemberNo;
                dic["S_Name"] = userInfo.MemberName ?? "";
                foreach (Terminal_Info terminal in terminals)
                {
                    logTips.Clear();
                    logTips.AppendFormat("[用户编号:]{0} ", dic["S_UserID"]);
                    logTips.AppendFormat("[用户姓名:]{0} ", dic["S_Name"]);
                    logTips.AppendFormat("[卡号:]{0} ", userInfo.MemberCardNo ?? "");
                    dic["SN"] = terminal.TerminalCode;
                    logTips.AppendFormat("[机器序列号:]{0} ", dic["SN"]);
                    logTips.AppendFormat("[终端号:]{0} ", terminal.TerminalNo);
                    logTips.AppendFormat("[终端名称:]{0} ", terminal.TerminalName ?? "");
                    //清除数据
                    string res = RequestAllInOne.Execute(url_SetUserDataPhoto, "post", dic, head, 8);
                    // The reply is parsed as ResponseBase, and only Status 200 together with
                    // Success counts as done; otherwise the message is logged. Failures are logged
                    // but not retried, and they do not undo the unregistration already saved.
                    ResponseBase response = JsonNetHelper.ToObject<ResponseBase>(res);
                    if (response.Status == 200 && response.Success)
                    {
                        logTips.AppendFormat("[操作状态:]{0} ", "成功");
                    }
                    else
                    {
                        logTips.AppendFormat("[操作状态:]{0} ", "失败");
                        logTips.AppendFormat("[原因:]{0} ", response.Message);
                    }
                    WriteLog("删除", logTips.ToString());
                }
            }
        }
        /// <summary>
        /// Returns one more than the number of today's non-grey recharge records; for example, 41
        /// records today gives 42. "Today" runs from midnight to the next midnight, formatted
        /// through the report service's date conversions. The optional member ID narrows the count,
        /// but btnSave_Click always calls this without one.
        /// </summary>
        private int GetRechargeSerialNo(string memberid = "")
        {
            StringBuilder strWhere = new StringBuilder();
            strWhere.Append("1=1");
            strWhere.AppendFormat(" and t.IsGreyRecord=0 and ({0} between {1} and {2}) ",
                this.Create<IReportWcfService>().ConvertDateFormat("T.CreateDate")
                , this.Create<IReportWcfService>().ConvertDateValueFormat($"{DateTime.Today:yyyy-MM-dd HH:mm:ss}")
                , this.Create<IReportWcfService>().ConvertDateValueFormat($"{DateTime.Today.AddDays(1):yyyy-MM-dd HH:mm:ss}"));
            if (!string.IsNullOrEmpty(memberid))
            {
                strWhere.AppendFormat(" and T.MemberID='{0}'", memberid);
            }
            return this.Create<IRechargeWcfService>().GetRecordCount(strWhere.ToString()) + 1;
        }
    }
}
