/*
 * Tests the remote tabs that also run away from Windows. The SCCM action button calls wmic.exe
 * once per schedule of the chosen action, then logs a success or the exit code. Opening the system
 * informations tab logs its wait message before the WMI query throws.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Remote_Manager.Tests
{
    /// <summary>
    /// The remote tabs need a Windows host; the SCCM actions start wmic.exe on this machine, which
    /// a script stands in for here.
    /// </summary>
    public class WindowsHostTests : TestBase
    {
        [Fact]
        public void SccmActionRunsWmicWithTheSchedulesOfTheChosenAction()
        {
            string calls = Path.Combine(Temp, "wmic.txt");
            string exitCode = Path.Combine(Temp, "wmic-exit");
            File.WriteAllText(exitCode, "0");
            // The script appends its arguments to wmic.txt and exits with the code stored in
            // wmic-exit, so the test can switch between success and failure without changing the
            // script.
            FakeProgram("wmic.exe", "printf '%s\\n' \"$*\" >> " + calls + "\nexit $(cat " + exitCode + ")");
            formMain form = new formMain();
            GlobalVar.CurrentConnectedHostname = "PC7";
            ComboBox box = Find<ComboBox>(form, "comboBoxSCCMAction");

            box.SelectedItem = "Machine Policy Retrieval and Evaluation Cycle";
            Invoke(form, "buttonSCCMRunAcction_Click");
            string[] lines = File.ReadAllLines(calls);
            // This action has two schedules, one wmic call each, with the ids given in the
            // expected lines.
            Assert.Equal(2, lines.Length);
            Assert.Contains("PC7", lines[0]);
            Assert.Contains("{00000000-0000-0000-0000-000000000021}", lines[0]);
            Assert.Contains("{00000000-0000-0000-0000-000000000022}", lines[1]);
            Assert.Equal("Success_16x16.png The action <Machine Policy Retrieval and Evaluation Cycle> was accomplished successfully", LastLog(form));

            // With exit code 3, only one more call is made (three lines in all), so the first
            // failure ends the action and its code is logged.
            File.WriteAllText(exitCode, "3");
            Invoke(form, "buttonSCCMRunAcction_Click");
            Assert.Equal(3, File.ReadAllLines(calls).Length);
            Assert.Equal("Error_16x16.png The action <Machine Policy Retrieval and Evaluation Cycle> could not be performed. Error Code: 3", LastLog(form));
        }

        [Fact]
        public void SystemInformationsLoadOnTheirFirstVisitAlsoAfterTheServicesTab()
        {
            formMain form = new formMain();
            GlobalVar.CurrentConnectedHostname = "PC7";
            // Opening the Services tab clears its flag first; WMI itself needs Windows.
            form.GetServicesHost = false;

            Find<TabControl>(form, "tabControlMain").SelectedTab = Find<TabPage>(form, "tabPageSystemInformations");
            // Invoke wraps the handler's exception in TargetInvocationException; the inner
            // NotImplementedException is thrown only after the wait message is logged, which
            // proves the tab began to load.
            Exception thrown = Assert.Throws<TargetInvocationException>(() => Invoke(form, "tabControlMain_SelectedIndexChanged"));
            Assert.IsType<NotImplementedException>(thrown.InnerException);
            Assert.Equal("Info_16x16.png Get system informations from <PC7>, please wait...", LastLog(form));
        }
    }
}
