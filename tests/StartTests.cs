/*
 * Starting the form without a licence shows a message titled License and leaves the form disabled,
 * yet it still builds the FAVORITES group, logs the start and adds no WSUS tab.
 */
using Xunit;

namespace Remote_Manager.Tests
{
    public class StartTests : TestBase
    {
        [Fact]
        public void StartWithoutLicenseShowsMessageAndStaysDisabled()
        {
            string title;
            formMain form = StartForm(out title);

            Assert.Equal("License", title);
            Assert.False(GlobalVar.LicenseValid);
            Assert.False(form.Enabled);
            Assert.Equal("FAVORITES", form.treeViewHosts.Nodes[0].Name);
            Assert.Equal("Info_16x16.png Remote Manager started", LastLog(form));
            Assert.Empty(form.Controls.Find("tabPageWSUS", true));
        }
    }
}
