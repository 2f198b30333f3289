/*
 * Lets the user choose, for each of four meal periods, which ordering meals are bound to the
 * OrderingMealsSet given to the form. When the form is shown, it names the four columns from the
 * set's period names and loads both the existing bindings and the enabled ordering meals. It then
 * fills each tree with one checkable node per meal, ticks those already bound, and keeps a
 * "before" summary in log. btnSave_Click rebuilds the binding list from the ticked nodes, with
 * MealType 0 to 3 set by which tree they are in. It sends that list through InsertList and writes
 * a log entry that joins the new summary with the earlier one.
 */
using JALVIVIK.Common;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace JALVIVIK.WinForms
{
    public partial class FrmSetMealBinding : WinUtils.FrmPopup
    {

        /// <summary>
        /// Filled once in the Shown handler and read only there, to set the initial ticks;
        /// btnSave_Click declares a local with the same name, so saving never updates this field.
        /// </summary>
        private IList<SetMealBinding_Info> setMealBindings;
        /// <summary>
        /// Enabled meals in OrderingMealNo order; btnSave_Click reads only its Count, to decide
        /// whether to append the "before" summary.
        /// </summary>
        private IList<OrderingMeal_Info> orderingMeals;
        public OrderingMealsSet_Info OrderingMealsSet { get; set; }
        /// <summary>
        /// Holds the state at show time, shaped like "早餐:A,B;中餐:;晚餐:C;宵夜:;", with one "label:names"
        /// part per period.
        /// </summary>
        private StringBuilder log = new StringBuilder();

        public FrmSetMealBinding()
        {
            InitializeComponent();
            Text = "套餐绑定";
            // Loading waits for Shown because OrderingMealsSet is a settable property, so the
            // caller can only assign it after the constructor has run.
            Shown += FrmSetMealBinding_Shown;
        }

        private void FrmSetMealBinding_Shown(object sender, EventArgs e)
        {
            // The ?? fallback covers both a null set and a null period name, so a label always has
            // text.
            lbBreakfast.Text = OrderingMealsSet?.PeriodNameFirst ?? "早餐";
            lbLunch.Text = OrderingMealsSet?.PeriodNameSecond ?? "中餐";
            lbDinner.Text = OrderingMealsSet?.PeriodNameThird ?? "晚餐";
            lbMidnightSnack.Text = OrderingMealsSet?.PeriodNameFourth ?? "宵夜";
            setMealBindings = GetSetMealBindings();
            orderingMeals = GetOrderingMeal();

            StringBuilder breakfastLog = new StringBuilder($"{lbBreakfast.Text}:");
            StringBuilder lunchLog = new StringBuilder($"{lbLunch.Text}:");
            StringBuilder dinnerLog = new StringBuilder($"{lbDinner.Text}:");
            StringBuilder midnightSnackLog = new StringBuilder($"{lbMidnightSnack.Text}:");

            // Every meal gets a node in all four trees, with its ID as key and the meal object in
            // Tag, which the save handler reads back. A node is ticked when some binding has this
            // meal's ID and the tree's MealType (0 breakfast, 1 lunch, 2 dinner, 3 fourth). For
            // example, a binding {OrderingMealID="M1", MealType=2} ticks only M1 in tvDinner. If
            // setMealBindings is null, the comparison is null != null, so the node stays unticked.
            foreach (var item in orderingMeals)
            {
                TreeNode breakfastNode = tvBreakfast.Nodes.Add(item.ID, item.OrderingMealName);
                breakfastNode.Checked = setMealBindings?.FirstOrDefault(a => a.OrderingMealID == item.ID && a.MealType == 0) != null;
                breakfastNode.Tag = item;
                if (breakfastNode.Checked)
                {
                    breakfastLog.AppendFormat("{0},", item.OrderingMealName);
                }

                TreeNode lunchNode = tvLunch.Nodes.Add(item.ID, item.OrderingMealName);
                lunchNode.Checked = setMealBindings?.FirstOrDefault(a => a.OrderingMealID == item.ID && a.MealType == 1) != null;
                lunchNode.Tag = item;
                if (lunchNode.Checked)
                {
                    lunchLog.AppendFormat("{0},", item.OrderingMealName);
                }

                TreeNode dinnerNode = tvDinner.Nodes.Add(item.ID, item.OrderingMealName);
                dinnerNode.Checked = setMealBindings?.FirstOrDefault(a => a.OrderingMealID == item.ID && a.MealType == 2) != null;
                dinnerNode.Tag = item;
                if (dinnerNode.Checked)
                {
                    dinnerLog.AppendFormat("{0},", item.OrderingMealName);
                }

                TreeNode midnightSnackNode = tvMidnightSnack.Nodes.Add(item.ID, item.OrderingMealName);
                midnightSnackNode.Checked = setMealBindings?.FirstOrDefault(a => a.OrderingMealID == item.ID && a.MealType == 3) != null;
                midnightSnackNode.Tag = item;
                if (midnightSnackNode.Checked)
                {
                    midnightSnackLog.AppendFormat("{0},", item.OrderingMealName);
                }

            }

            // TrimEnd removes the trailing comma left by "{0},", and a period with nothing ticked
            // stays as a bare "label:".
            log.Append(breakfastLog.ToString().TrimEnd(','))
                .Append(";").Append(lunchLog.ToString().TrimEnd(','))
                .Append(";").Append(dinnerLog.ToString().TrimEnd(','))
                .Append(";").Append(midnightSnackLog.ToString().TrimEnd(',')).Append(";");
        }

        /// <summary>
        /// 获取套餐关联数据
        /// </summary>
        private IList<SetMealBinding_Info> GetSetMealBindings()
        {
            StringBuilder sb = new StringBuilder();
            if (OrderingMealsSet != null)
            {
                // Single quotes are doubled so that the ID stays inside the quoted literal of this
                // filter text; with no set, the filter stays empty.
                sb.AppendFormat("OrderingMealsSetID='{0}'", OrderingMealsSet.ID?.Replace("'", "''"));
            }
            var service = Create<ISetMealBindingWcfService>();
            return ModelConverter.ToList<SetMealBinding_Info>(service.GetDataTable(sb.ToString(), ""));
        }

        /// <summary>
        /// 获取点餐餐次数据
        /// </summary>
        private IList<OrderingMeal_Info> GetOrderingMeal()
        {
            // The filter text also carries the sort clause, so only enabled meals come back,
            // ordered by OrderingMealNo, and that order becomes the node order in every tree.
            StringBuilder sb = new StringBuilder("IsEnabled=1 order by OrderingMealNo asc");
            var OrderingMealService = Create<IOrderingMealWcfService>();
            return ModelConverter.ToList<OrderingMeal_Info>(OrderingMealService.GetDataTable(sb.ToString(), ""));
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Disabling the button and showing the wait cursor stops repeated clicks while the
                // service call runs; the finally block restores both whatever the outcome.
                btnSave.Enabled = false;
                Cursor = Cursors.WaitCursor;
                var setMealBindings = new List<SetMealBinding_Info>();
                StringBuilder newLog = new StringBuilder();

                StringBuilder breakfastLog = new StringBuilder($"{lbBreakfast.Text}:");
                foreach (TreeNode node in tvBreakfast.Nodes)
                {
                    // Only ticked top-level nodes whose Tag is an OrderingMeal_Info are saved. A
                    // meal ticked in several trees gives one record per tree, which differ only in
                    // MealType.
                    if (node.Checked && node.Tag is OrderingMeal_Info item)
                    {
                        setMealBindings.Add(new SetMealBinding_Info
                        {
                            OrderingMealsSetID = OrderingMealsSet?.ID,
                            OrderingMealID = item.ID,
                            MealType = 0,
                        });
                        breakfastLog.AppendFormat("{0},", item.OrderingMealName);
                    }
                }

                StringBuilder lunchLog = new StringBuilder($"{lbLunch.Text}:");
                foreach (TreeNode node in tvLunch.Nodes)
                {
                    if (node.Checked && node.Tag is OrderingMeal_Info item)
                    {
                        setMealBindings.Add(new SetMealBinding_Info
                        {
                            OrderingMealsSetID = OrderingMealsSet?.ID,
                            OrderingMealID = item.ID,
                            MealType = 1,
                        });
                        lunchLog.AppendFormat("{0},", item.OrderingMealName);
                    }
                }

                StringBuilder dinnerLog = new StringBuilder($"{lbDinner.Text}:");
                foreach (TreeNode node in tvDinner.Nodes)
                {
                    if (node.Checked && node.Tag is OrderingMeal_Info item)
                    {
                        setMealBindings.Add(new SetMealBinding_Info
                        {
                            OrderingMealsSetID = OrderingMealsSet?.ID,
                            OrderingMealID = item.ID,
                            MealType = 2,
                        });
                        dinnerLog.AppendFormat("{0},", item.OrderingMealName);
                    }
                }

                StringBuilder midnightSnackLog = new StringBuilder($"{lbMidnightSnack.Text}:");
                foreach (TreeNode node in tvMidnightSnack.Nodes)
                {
                    if (node.Checked && node.Tag is OrderingMeal_Info item)
                    {
                        setMealBindings.Add(new SetMealBinding_Info
                        {
                            OrderingMealsSetID = OrderingMealsSet?.ID,
                            OrderingMealID = item.ID,
                            MealType = 3,
                        });
                        midnightSnackLog.AppendFormat("{0},", item.OrderingMealName);
                    }
                }

                // The whole selection for this set goes in one call, and when nothing is ticked an
                // empty list is sent.
                bool isSucc = Create<ISetMealBindingWcfService>().InsertList(setMealBindings);
                newLog.Append(breakfastLog.ToString().TrimEnd(','))
                .Append(";").Append(lunchLog.ToString().TrimEnd(','))
                .Append(";").Append(dinnerLog.ToString().TrimEnd(','))
                .Append(";").Append(midnightSnackLog.ToString().TrimEnd(',')).Append(";");
                // When meals were loaded, the summary from show time is appended after " 修改前 -> ",
                // so the entry holds the new state followed by the old one.
                if (orderingMeals?.Count > 0)
                {
                    newLog.Append($" 修改前 -> ").Append(log);
                }
                // The success or failure word is added at the end of the binding summary in the
                // log text.
                WriteLog("修改", $"绑定套餐：{newLog}{(isSucc ? "成功" : "失败")}。操作状态：");
                if (isSucc)
                {
                    ShowSuccessTip("操作成功！");
                    // The form closes only on success; on failure it stays open with its ticks
                    // intact, so the user can try again.
                    Close();
                }
                else
                {
                    ShowErrorTip("操作失败！");
                }
            }
            catch (Exception ex)
            {
                // Exceptions from the service calls are reported here instead of escaping the
                // click handler, and the finally block still re-enables the button.
                ShowException(sender, ex);
            }
            finally
            {
                btnSave.Enabled = true;
                Cursor = Cursors.Default;
            }
        }
    }
}
