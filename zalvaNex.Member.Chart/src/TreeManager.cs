using System;
using System.Collections.Generic;
using System.Data;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

namespace zalvaNex.Member.Chart
{
    /// <summary>
    /// The group and course trees of the four chart forms.
    /// </summary>
    public class TreeManager
    {
        /// <summary>
        /// Fills tree with the rows (ID, ParentID, Name), each under the row its ParentID names
        /// whatever the order of the rows, at the root when there is none; a node's Tag is its ID.
        /// </summary>
        public void BuildTree(TreeList tree, DataTable rows)
        {
            Dictionary<int, TreeListNode> nodes = new Dictionary<int, TreeListNode>();
            foreach (DataRow row in rows.Rows)
                nodes[Convert.ToInt32(row["ID"])] = new TreeListNode { Text = row["Name"].ToString(), Tag = row["ID"] };
            tree.Nodes.Clear();
            foreach (DataRow row in rows.Rows)
            {
                TreeListNode parent;
                if (nodes.TryGetValue(Convert.ToInt32(row["ParentID"]), out parent))
                    parent.Nodes.Add(nodes[Convert.ToInt32(row["ID"])]);
                else
                    tree.Nodes.Add(nodes[Convert.ToInt32(row["ID"])]);
            }
        }
    }
}
