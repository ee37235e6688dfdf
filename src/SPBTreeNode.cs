/*
 * A TreeView node that also carries its NodeType, own ID and ParentID.
 */
using System;
using System.Windows.Forms;

namespace SimplePhoneBook
{
    public class SPBTreeNode : System.Windows.Forms.TreeNode
    {
        public NodeType Type;
        public int ID;
        public int ParentID;

        public SPBTreeNode() { }
    }
}
