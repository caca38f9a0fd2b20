/*
 * Summarises the checked records of a TreeList as labels and tooltips. Each public method first
 * calls IsAllNodesChecked and returns the all-checked text, or the caller's default, when every
 * record is checked. Otherwise it reports a count or a comma-separated list of names. Every
 * enumeration goes through the recursive GetAllNodes, so the results reflect the records bound to
 * the tree at call time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Brarovo.UI.Properties;

namespace Brarovo.UI
{
    public class TreeLabelBuilder
    {
        private TreeList treeList;
        private string allCheckedText;

        public TreeLabelBuilder(TreeList treeList, string allCheckedText)
        {
            this.treeList = treeList;
            this.allCheckedText = allCheckedText;
        }

        public string GetCheckedNodesToolTip()
        {
            if (IsAllNodesChecked())
                return allCheckedText;

            // Trailing separators are removed, for example "A, B, " becomes "A, B," after Trim and
            // then "A, B" after TrimEnd.
            return GetCheckedNodesToolTipInternal().Trim().TrimEnd(',');
        }

        public string GetCheckedNodesLabel(string defaultText)
        {
            if (IsAllNodesChecked())
                return defaultText;

            return String.Format("{0} ({1})", defaultText, GetCheckedNodesCount());
        }

        public string GetCheckedNodesLabel()
        {
            if (IsAllNodesChecked())
                return allCheckedText;

            return String.Format(Resources.TreeLabelBuilderSelected, GetCheckedNodesCount());
        }

        private bool IsAllNodesChecked()
        {
            // The tree is walked twice here. An empty tree gives 0 == 0, so it counts as fully
            // checked.
            return GetCheckedNodes().Count() == GetAllNodes().Count();
        }

        private int GetCheckedNodesCount()
        {
            return GetCheckedNodes().Count();
        }

        private string GetCheckedNodesToolTipInternal()
        {
            var sb = new StringBuilder();
            foreach (var checkedNode in GetCheckedNodes())
                sb.AppendFormat("{0}, ", checkedNode.Name);

            return sb.ToString();
        }

        private IEnumerable<BaseTreeRecord> GetCheckedNodes()
        {
            return GetAllNodes().Where(rec => rec.Checked);
        }

        private IEnumerable<BaseTreeRecord> GetAllNodes()
        {
            return GetAllNodes(treeList.Nodes);
        }

        /// <summary>
        /// The walk is depth-first and pre-order. A node with no data record is skipped, but its
        /// children are still visited.
        /// </summary>
        private IEnumerable<BaseTreeRecord> GetAllNodes(TreeListNodes nodes)
        {
            foreach (TreeListNode node in nodes)
            {
                var rec = (BaseTreeRecord)treeList.GetDataRecordByNode(node);
                if (rec != null)
                    yield return rec;

                if (node.Nodes != null && node.Nodes.Count > 0)
                    foreach (var child in GetAllNodes(node.Nodes))
                        yield return child;
            }
        }
    }
}
