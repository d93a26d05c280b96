using System.Windows.Forms;
using Xunit;

namespace Remote_Manager.Tests
{
    public class ConnectTests : TestBase
    {
        [Fact]
        public void ConnectRejectsAnInvalidNameAndReportsAnOfflineHost()
        {
            formMain form = new formMain();
            GlobalVar.CurrentConnectedHostname = string.Empty;

            form.ConnectHost("pc1&calc");
            Assert.Equal("Error_16x16.png The host name <pc1&calc> is not valid", LastLog(form));
            Assert.Equal(string.Empty, GlobalVar.CurrentConnectedHostname);

            form.ConnectHost("no-such-host.invalid");
            Assert.Equal("Error_16x16.png Client is offline or not found", LastLog(form));
            Assert.Equal("no-such-host.invalid", GlobalVar.CurrentConnectedHostname);
            Assert.False(form.AuthenticationSuccessfully);
            Assert.False(Find<TabPage>(form, "tabPageProcesses").Enabled);
        }
    }
}
