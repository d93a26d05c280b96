/*
 * A dialog that turns the typed text into a host node tagged "Host" and places it in the main
 * form's host tree. Clicking OK both adds the node and, through the button's DialogResult, closes
 * the dialog.
 */
using System;
using System.Windows.Forms;

namespace Remote_Manager
{
    public partial class FormAddHost : Form
    {
        private readonly formMain main;

        public FormAddHost(formMain main)
        {
            InitializeComponent();
            this.main = main;
        }

        /// <summary>
        /// Adds the host under the selected group, or under FAVORITES when no group is selected.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            string hostName = textBoxHostName.Text;
            // An empty name adds nothing, but the dialog still closes with OK.
            if (hostName.Length == 0)
            {
                return;
            }

            TreeNode treeNode = new TreeNode(hostName);
            treeNode.Name = hostName;
            treeNode.Tag = "Host";
            treeNode.ImageIndex = 11;
            treeNode.SelectedImageIndex = 11;

            TreeNode group = main.treeViewHosts.SelectedNode;
            // Equals is called on the string literal, so a null or non-string Tag fails the test
            // without throwing.
            if (group == null || !"Group".Equals(group.Tag))
            {
                // This lookup matches node Name among the top-level nodes only, so a node keyed
                // FAVORITES must exist for the Add below to succeed.
                group = main.treeViewHosts.Nodes["FAVORITES"];
            }
            group.Nodes.Add(treeNode);
            group.Expand();
        }
    }
}
