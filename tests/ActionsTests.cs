/*
 * Tests that the main form fills comboBoxActions from a settings XML and that running the selected
 * action starts its program with the host name put in. The second test writes its own settings
 * file, points GlobalVar.MachineSettingsFile at it and puts the shipped path back in finally, so
 * later tests read the original list again.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Remote_Manager.Tests
{
    public class ActionsTests : TestBase
    {
        [Fact]
        public void ShippedActionsAreListedWithTheFirstSelected()
        {
            formMain form = new formMain();

            // Reads the actions from the file that GlobalVar points at right now, then logs the
            // import as a success.
            form.GetActionsFromXML(GlobalVar.MachineSettingsFile);

            ComboBox box = Find<ComboBox>(form, "comboBoxActions");
            Assert.Contains("Remote Desktop", box.Items.Cast<string>());
            Assert.Equal(0, box.SelectedIndex);
            Assert.Equal("Success_16x16.png Import the available actions", LastLog(form));
        }

        [Fact]
        public void RunActionStartsTheChosenProgramWithTheHostAndLogsAFailedStart()
        {
            string file = Path.Combine(Temp, "MachineSettings.xml");
            // "Touch" creates <Temp>/<host>.txt once $($Computername) is replaced by the host
            // label, which leaves a visible result; "Broken" has an empty Path, so starting it
            // must fail.
            File.WriteAllText(file, "<Settings><Actions>"
                + "<Action Name=\"Touch\"><Path>/usr/bin/touch</Path><Arguments>" + Temp + "/$($Computername).txt</Arguments></Action>"
                + "<Action Name=\"Broken\"><Path></Path><Arguments>$($Computername)</Arguments></Action>"
                + "</Actions></Settings>");
            string shipped = GlobalVar.MachineSettingsFile;
            GlobalVar.MachineSettingsFile = file;
            try
            {
                formMain form = new formMain();
                form.GetActionsFromXML(GlobalVar.MachineSettingsFile);
                ComboBox box = Find<ComboBox>(form, "comboBoxActions");
                Find<Label>(form, "labelHostName").Text = "PC42";

                box.SelectedItem = "Touch";
                Invoke(form, "buttonRunAction_Click");
                // The program runs on its own process, so the test pumps messages until PC42.txt
                // appears, for ten seconds at most.
                Assert.True(WaitFor(() => File.Exists(Path.Combine(Temp, "PC42.txt"))));
                Assert.Equal("Success_16x16.png The action has been executed", LastLog(form));

                box.SelectedItem = "Broken";
                Invoke(form, "buttonRunAction_Click");
                Assert.StartsWith("Error_16x16.png", LastLog(form));
            }
            finally
            {
                GlobalVar.MachineSettingsFile = shipped;
            }
        }
    }
}
