/*
 * Lists the enabled meals as checkable tree nodes, pre-checking those already bound to
 * OrderingMealsSet, and on save turns the checked nodes into binding records passed to InsertList.
 * Loading happens in the Shown handler, which also records the names that were checked at that
 * moment in the log builder. The save handler reuses that text so its log entry shows the
 * selection before and after the change.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using JALVIVIK.Common;
using JALVIVIK.IWcfService;
using JALVIVIK.Models;
using JALVIVIK.WinUtils;

#endregion

namespace JALVIVIK.WinForms
{
    /// <summary>
    ///     套餐绑定
    /// </summary>
    public partial class FrmSetOrderBinding : FrmPopup
    {
        /// <summary>
        /// Existing bindings for the set, loaded on Shown and used only to decide which nodes start
        /// checked.
        /// </summary>
        private IList<SetMealBinding_Info> setMealBindings;
        /// <summary>
        /// Enabled meals loaded on Shown; each becomes one node, and their count decides whether
        /// the earlier selection is added to the save log.
        /// </summary>
        private IList<OrderingMeal_Info> orderingMeals;

        /// <summary>
        ///      绑定到指定的套餐 
        /// </summary>
        public OrderingParameterSet_Info OrderingMealsSet { get; set; }
        /// <summary>
        ///     初始化套餐绑定
        /// </summary>
        public FrmSetOrderBinding()
        {
            InitializeComponent();

            Text = "套餐绑定";
            // Loading waits until Shown, so an OrderingMealsSet assigned after construction is
            // used in the filter.
            Shown += FrmSetOrderBinding_Shown;
            btnSave.Click += btnSave_Click;
        }

        /// <summary>
        ///     查找符合条件的数据，填充到树
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void FrmSetOrderBinding_Shown(object sender, EventArgs e)
        {
            setMealBindings = GetSetMealBindings();
            
            orderingMeals = GetOrderingMeal();
            StringBuilder bindingNames = new StringBuilder(Text + ":");
            foreach (var meal in orderingMeals)
            {
                var node = tvOrderPara.Nodes.Add(meal.ID, meal.OrderingMealName);

                // A node starts checked when any existing binding carries this meal's ID; a null
                // binding list leaves it unchecked.
                node.Checked = setMealBindings?.FirstOrDefault(a => a.OrderingMealID == meal.ID) != null;
                node.Tag = meal;

                if (node.Checked)
                {
                    bindingNames.AppendFormat("{0},", meal.OrderingMealName);
                }
            }

            // With checked meals A and B this appends "套餐绑定:A,B;", and with none it appends
            // "套餐绑定:;".
            log.Append(bindingNames.ToString().TrimEnd(',')).Append(";");
        }

        /// <summary>
        ///     获取指定套餐的绑定信息
        /// </summary>
        /// <returns></returns>
        private IList<SetMealBinding_Info> GetSetMealBindings()
        {
            StringBuilder where = new StringBuilder();
            // Without a set the filter stays empty; single quotes in the ID are doubled before it
            // is embedded in the filter text.
            if (OrderingMealsSet != null)
            {
                where.AppendFormat("OrderingMealsSetID='{0}'", OrderingMealsSet.ID?.Replace("'", "''"));
            }

            return Create<ISetMealBindingWcfService>().GetDataTable(where.ToString(), "").ToList<SetMealBinding_Info>();
        }
        /// <summary>
        ///     查询启用的餐品
        /// </summary>
        /// <returns></returns>
        private IList<OrderingMeal_Info> GetOrderingMeal()
        {
            // The ordering clause is carried inside the filter string, so nodes are added in
            // OrderingMealNo order.
            StringBuilder where = new StringBuilder("IsEnabled=1 order by OrderingMealNo asc");
            
            return Create<IOrderingMealWcfService>().GetDataTable(where.ToString(), "").ToList<OrderingMeal_Info>();
        }
        /// <summary>
        /// 保存修改
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                btnSave.Enabled = false;
                Cursor = Cursors.WaitCursor;

                IList<SetMealBinding_Info> list = new List<SetMealBinding_Info>();
                StringBuilder curLog = new StringBuilder();
                foreach (TreeNode node in tvOrderPara.Nodes)
                {
                    if (node.Checked && node.Tag is OrderingMeal_Info)
                    {
                        var menal = (OrderingMeal_Info)node.Tag;
                        // Only checked nodes produce records, each with MealType 0 and the set ID,
                        // which is null when no set was given.
                        list.Add(new SetMealBinding_Info { OrderingMealsSetID = OrderingMealsSet?.ID, OrderingMealID = menal.ID, MealType = 0 });

                        curLog.AppendFormat("{0},", menal.OrderingMealName);
                    }
                }

                bool success = Create<ISetMealBindingWcfService>().InsertList(list);

                // The earlier selection text is added only when at least one meal was loaded.
                if (orderingMeals?.Count > 0)
                {
                    curLog.Append(" 修改前 -> ").Append(log);
                }
                WriteLog("修改", $"绑定套餐：{curLog.ToString()}{(success ? "成功" : "失败")}。操作状态：", 1, "");

                if (success)
                {
                    ShowSuccessTip(this, "操作成功！", 1000, true);
                    Close();
                }
                else
                {
                    ShowErrorTip(this, "操作失败！", 1000, true);
                }
            }
            catch (Exception ex)
            {
                ShowException(sender, ex);
            }
            finally
            {
                // Runs after success, failure or an exception, so the button is usable again if
                // the form stays open.
                btnSave.Enabled = true;
                Cursor = Cursors.Default;
            }
        }
    }
}
