/*
 * A dialog that turns the typed text into a top-level group node in the main form's host tree when
 * OK is clicked.
 */
using System;
using System.Windows.Forms;

namespace Remote_Manager
{
    public partial class FormAddGroup : Form
    {
        private readonly formMain main;

        public FormAddGroup(formMain main)
        {
            InitializeComponent();
            this.main = main;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            string groupName = textBoxGroupName.Text;
            // An empty name adds nothing, yet the OK button's DialogResult still closes the
            // dialog.
            if (groupName.Length == 0)
            {
                return;
            }

            TreeNode treeNode = new TreeNode(groupName);
            treeNode.Name = groupName;
            // The "Group" tag is what FormAddHost checks before it accepts a selected node as the
            // parent for a new host.
            treeNode.Tag = "Group";
            treeNode.ImageIndex = 10;
            treeNode.SelectedImageIndex = 10;
            main.treeViewHosts.Nodes.Add(treeNode);
        }
    }
}
