/*
 * Extension forms of the combo-box binding helpers, so a control can be bound as
 * cb.BindingDataToComboBox(...). Each call forwards unchanged to Util.
 */
using Sunny.UI;
using System.Collections;
using System.Data;

namespace JALVIVIK.WinUtils
{
    /// <summary>
    /// 下拉框绑定数据的扩展方法（同 Util.BindingDataToComboBox）
    /// </summary>
    public static class ComboBoxExtension
    {
        /// <summary>
        /// 绑定列表到下拉框
        /// </summary>
        public static void BindingDataToComboBox(this UIComboBox cb, IEnumerable dataSource, string valueFiled, string displayMember)
        {
            Util.BindingDataToComboBox(cb, dataSource, valueFiled, displayMember);
        }

        /// <summary>
        /// 绑定树型数据到树型下拉框
        /// </summary>
        public static void BindingDataToComboBox(this UIComboTreeView cb, DataTable dataSource, string valueFiled, string displayMember, string nodeName = "Node", string parentNodeName = "ParentNode")
        {
            // Passes the node and parent-node column names through, defaulting to Node and
            // ParentNode.
            Util.BindingDataToComboBox(cb, dataSource, valueFiled, displayMember, nodeName, parentNodeName);
        }
    }
}
