// Stand-in for the DevExpress WinForms suite, written from this project's callers: the tree list
// is a tree view whose focused node is its selected node.
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public partial class TreeList : TreeView
    {
        public TreeList()
        {
            HideSelection = false;
        }

        public TreeListNode FocusedNode
        {
            get { return SelectedNode as TreeListNode; }
            set { SelectedNode = value; }
        }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode : TreeNode
    {
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumn : Component
    {
    }
}

// The forms import these two namespaces without using their types.
namespace DevExpress.XtraTreeList.Dragging
{
    public enum DragInsertPosition
    {
    }
}

namespace DevExpress.XtraTreeList.Data
{
    public class TreeListData
    {
    }
}
