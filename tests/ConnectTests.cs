/*
 * Tests ConnectHost. An invalid host name is rejected before the connected host changes. An
 * unreachable host is stored, but authentication stays off and the tabs stay disabled. For a
 * reachable host, the old net use shares are deleted before the new one is opened.
 */
using System;
using System.IO;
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

            // The ampersand makes the name invalid, so it is logged and CurrentConnectedHostname
            // stays empty.
            form.ConnectHost("pc1&calc");
            Assert.Equal("Error_16x16.png The host name <pc1&calc> is not valid", LastLog(form));
            Assert.Equal(string.Empty, GlobalVar.CurrentConnectedHostname);

            form.ConnectHost("no-such-host.invalid");
            Assert.Equal("Error_16x16.png Client is offline or not found", LastLog(form));
            Assert.Equal("no-such-host.invalid", GlobalVar.CurrentConnectedHostname);
            Assert.False(form.AuthenticationSuccessfully);
            Assert.False(Find<TabPage>(form, "tabPageProcesses").Enabled);
        }

        [Fact]
        public void ConnectDeletesTheOldSharesBeforeItOpensTheNewOne()
        {
            string calls = Path.Combine(Temp, "cmd.txt");
            // The cmd.exe script sleeps for a second before it records its arguments, so both
            // lines exist only if ConnectHost waits for each delete to end.
            FakeProgram("cmd.exe", "sleep 1\nprintf '%s\\n' \"$*\" >> " + calls);
            formMain form = new formMain();
            form.CreateDefaultSettingsXML();

            // The share connection itself needs Windows; by then both deletes must have finished.
            Assert.Throws<DllNotFoundException>(() => form.ConnectHost("localhost"));
            // One line per cmd call, in order: the ipc$ delete first, then the c$ delete.
            string[] lines = File.ReadAllLines(calls);
            Assert.Equal(2, lines.Length);
            Assert.Matches(@"^/c net use .*localhost.*ipc\$ /delete /y$", lines[0]);
            Assert.Matches(@"^/c net use .*localhost.*c\$ /delete /y$", lines[1]);
        }
    }
}
