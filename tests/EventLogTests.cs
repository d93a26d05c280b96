/*
 * Tests the event log list: Log puts each entry on top with an icon chosen by its severity, and
 * the clear menu item empties the list. The About dialog shows the product version, and a click on
 * the host icon copies the host label to the clipboard.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Remote_Manager.Tests
{
    public class EventLogTests : TestBase
    {
        [Fact]
        public void LogShowsTheSeverityIconNewestFirstAndClearEventsEmptiesIt()
        {
            formMain form = new formMain();
            ListView events = Find<ListView>(form, "listViewEvents");

            form.Log("failed", "Error");
            form.Log("done", "Success");
            form.Log("note", "Log");

            // Newest entry first; the severity "Log" maps to the Info icon.
            Assert.Equal(new[] { "Info_16x16.png note", "Success_16x16.png done", "Error_16x16.png failed" },
                events.Items.Cast<ListViewItem>().Select(i => i.ImageKey + " " + i.SubItems[2].Text));
            Invoke(form, "clearEventsToolStripMenuItem_Click");
            Assert.Empty(events.Items);
        }

        [Fact]
        public void AboutShowsTheVersionAndTheHostIconCopiesTheHostName()
        {
            string title;
            formMain form = StartForm(out title);
            string version = null;

            // The About dialog blocks the handler, so WithDialog's timer reads the label and
            // clicks OK while the handler is still waiting.
            WithDialog<FormAbout>(() => Invoke(form, "toolStripButtonAbout_Click"), dialog =>
            {
                version = Find<Label>(dialog, "labelVersion").Text;
                Find<Button>(dialog, "buttonOK").PerformClick();
            });
            Assert.Equal("Version " + Application.ProductVersion, version);

            Find<Label>(form, "labelHostName").Text = "PC9";
            Invoke(form, "pictureBox1_Click");
            Assert.Equal("PC9", Clipboard.GetText());
        }
    }
}
