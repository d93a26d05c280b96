/*
 * Adds hosts and groups to the tree through their dialogs, then loads a fresh form from
 * GlobalVar.TreeNodeFile to check what was saved. No save is called here, so each add and delete
 * must write the file by itself.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Remote_Manager.Tests
{
    public class HostTreeTests : TestBase
    {
        private static void AddThroughDialog<T>(formMain form, string handler, string textBox, string name) where T : Form
        {
            WithDialog<T>(() => Invoke(form, handler), dialog =>
            {
                Find<TextBox>(dialog, textBox).Text = name;
                Find<Button>(dialog, "buttonOK").PerformClick();
            });
        }

        private static string Describe(TreeNodeCollection nodes)
        {
            // Turns one tree level into Name/Text(Tag,ImageIndex)[children], so a single string
            // compares names, kinds, icons and nesting; a group holding one host gives
            // "LAB/LAB(Group,10)[PC2/PC2(Host,11)[]]".
            return string.Join(" ", nodes.Cast<TreeNode>().Select(n => n.Name + "/" + n.Text + "(" + n.Tag + "," + n.ImageIndex + ")[" + Describe(n.Nodes) + "]"));
        }

        private static string Restore()
        {
            formMain restored = new formMain();
            restored.DeserializeTreeView(restored.treeViewHosts, GlobalVar.TreeNodeFile);
            return Describe(restored.treeViewHosts.Nodes);
        }

        [Fact]
        public void AddedHostsAreSavedAndRestoredAndDeleteHostFollows()
        {
            string title;
            formMain form = StartForm(out title);

            AddThroughDialog<FormAddHost>(form, "toolStripButtonAddHost_Click", "textBoxHostName", "PC1");
            AddThroughDialog<FormAddGroup>(form, "toolStripButtonAddGroup_Click", "textBoxGroupName", "LAB");
            // With LAB selected, the next host goes into LAB; the first host, added before this,
            // landed in FAVORITES.
            form.treeViewHosts.SelectedNode = form.treeViewHosts.Nodes["LAB"];
            AddThroughDialog<FormAddHost>(form, "toolStripButtonAddHost_Click", "textBoxHostName", "PC2");
            // An empty name adds no node, as the restored tree shows.
            AddThroughDialog<FormAddHost>(form, "toolStripButtonAddHost_Click", "textBoxHostName", "");

            Assert.Equal("FAVORITES/FAVORITES(Group,10)[PC1/PC1(Host,11)[]] LAB/LAB(Group,10)[PC2/PC2(Host,11)[]]", Restore());

            form.treeViewHosts.SelectedNode = form.treeViewHosts.Nodes["FAVORITES"].Nodes["PC1"];
            Invoke(form, "toolStripButtonDeleteHost_Click");
            Assert.Equal("FAVORITES/FAVORITES(Group,10)[] LAB/LAB(Group,10)[PC2/PC2(Host,11)[]]", Restore());
        }
    }
}
