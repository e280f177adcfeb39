// Stand-in for the DevExpress WinForms suite, written from this project's callers: nodes appended
// one by one (unbound mode), their text the first cell of their data (MemberChart, AttendChart, 008).
using System;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public partial class TreeList
    {
        /// <summary>Adds a node under parentNode (at the root when null) showing nodeData's first cell.</summary>
        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode)
        {
            object[] cells = nodeData as object[];
            TreeListNode node = new TreeListNode { Text = Convert.ToString(cells != null && cells.Length > 0 ? cells[0] : nodeData) };
            if (parentNode == null)
                Nodes.Add(node);
            else
                parentNode.Nodes.Add(node);
            return node;
        }
    }
}
