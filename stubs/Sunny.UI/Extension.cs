// Stand-in for the Sunny.UI control library (not the real one): the Sunny.UI.Extension namespace.
using System.Collections.Generic;
using System.Windows.Forms;

namespace Sunny.UI.Extension
{
    internal static class TreeNodeExtension
    {
        /// <summary>按先序遍历全部节点（含子节点）</summary>
        public static IEnumerable<TreeNode> AllNodes(this TreeNodeCollection nodes)
        {
            foreach (TreeNode node in nodes)
            {
                yield return node;
                foreach (TreeNode child in node.Nodes.AllNodes()) yield return child;
            }
        }
    }
}
