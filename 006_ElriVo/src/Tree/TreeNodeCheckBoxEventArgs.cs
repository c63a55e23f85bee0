using System.Drawing;
using System.Windows.Forms;

namespace ElriVo.Tree
{
    /// <summary>
    /// 树节点勾选框点击事件
    /// </summary>
    public delegate void TreeNodeCheckBoxEventHander(object sender, TreeNodeCheckBoxEventArgs e);

    /// <summary>
    /// 简单树的项目点击事件
    /// </summary>
    public delegate void BGTreeSimpleItemEventHandler(object sender, BGTreeSimpleItemEventArgs e);

    /// <summary>
    /// 树节点勾选框点击事件数据：被点击的节点、所在的树和鼠标信息
    /// </summary>
    public class TreeNodeCheckBoxEventArgs : System.EventArgs
    {
        /// <summary>
        /// All values are copied in by whoever raises the event; nothing here keeps Location in
        /// step with X and Y, or checks for a null node or tree.
        /// </summary>
        public TreeNode CurTreeNode { get; set; }

        public TreeView CurTreeView { get; set; }

        public MouseButtons Button { get; set; }

        public int Clicks { get; set; }

        public int Delta { get; set; }

        public Point Location { get; set; }

        public int X { get; set; }

        public int Y { get; set; }
    }
}
