/*
 * Tests the settings file. CreateDefaultSettingsXML writes the defaults, taking the user name from
 * %Username%, and replaces an outdated file. Values saved in formSettings are what GetCredentials
 * and CheckAutomaticPackageRefresh read back. The password is stored in a form that does not hold
 * its plain text, yet the main form and a new dialog get it back as typed.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Remote_Manager.Tests
{
    public class SettingsTests : TestBase
    {
        [Fact]
        public void DefaultSettingsAreWrittenAndAnOutdatedFileIsReplaced()
        {
            formMain form = new formMain();

            form.CreateDefaultSettingsXML();
            Assert.Equal("tester", GetSetting("Username"));
            Assert.Equal("", GetSetting("PackageSource"));
            Assert.Equal("false", GetSetting("PackageSourceAutomaticRefresh"));
            Assert.Equal("true", GetSetting("UseCurrentCredentials"));

            // This file lacks PackageSourceAutomaticRefresh among other keys, so the next call
            // rewrites it with defaults and the old share is lost.
            File.WriteAllText(SettingsFile, "<root><Settings><PackageSource>\\\\old\\share</PackageSource></Settings></root>");
            form.CreateDefaultSettingsXML();
            Assert.Equal("", GetSetting("PackageSource"));
            Assert.Equal("false", GetSetting("PackageSourceAutomaticRefresh"));
        }

        [Fact]
        public void SettingsSavedInTheDialogAreWhatTheMainFormReads()
        {
            formMain form = new formMain();
            form.CreateDefaultSettingsXML();
            string share = Path.Combine(Temp, "missing-share");

            // The handler shows the dialog without blocking, so the test picks it from the open
            // forms and edits it directly.
            Invoke(form, "toolStripButtonSettings_Click");
            formSettings dialog = Application.OpenForms.OfType<formSettings>().Single();
            Assert.Equal("tester", Find<TextBox>(dialog, "textBoxUsername").Text);
            Find<TextBox>(dialog, "textBoxDomain").Text = "CORP";
            Find<TextBox>(dialog, "textBoxUsername").Text = "admin";
            Find<TextBox>(dialog, "textBoxPassword").Text = "s3cret";
            Find<TextBox>(dialog, "textBoxPackageSource").Text = share;
            Find<CheckBox>(dialog, "checkBoxUseCurrentCredentials").Checked = false;
            Find<CheckBox>(dialog, "checkBoxPackageSourceAutomaticRefresh").Checked = true;
            Find<Button>(dialog, "buttonSave").PerformClick();

            Assert.False(dialog.Visible);
            // The file must not contain the password as typed, yet GetCredentials must return it
            // unchanged.
            Assert.DoesNotContain("s3cret", File.ReadAllText(SettingsFile));
            form.GetCredentials();
            Assert.Equal("CORP", formMain.domain);
            Assert.Equal("admin", formMain.userName);
            Assert.Equal("s3cret", formMain.userPassword);

            // With the refresh flag the share is scanned, which is missing here.
            form.CheckAutomaticPackageRefresh();
            Assert.Equal("Error_16x16.png The package path could not be found or no access", LastLog(form));

            // The dialog shows what was saved; without the flag the cached list is loaded.
            dialog = new formSettings(form);
            // A new dialog loads the saved file, so the password comes back readable and the share
            // path comes back as entered.
            Assert.Equal("s3cret", Find<TextBox>(dialog, "textBoxPassword").Text);
            Assert.Equal(share, Find<TextBox>(dialog, "textBoxPackageSource").Text);
            dialog.Show();
            Find<CheckBox>(dialog, "checkBoxPackageSourceAutomaticRefresh").Checked = false;
            Find<Button>(dialog, "buttonSave").PerformClick();
            new ScriptingFramework().CreateXML("Acme_Tool", "1", "Acme", "Acme Tool", "Acme", "Tool", "EN", "1.0", "1", share);
            form.CheckAutomaticPackageRefresh();
            Assert.Equal("Acme_Tool", form.listViewSFAvailablePackages.Items.Cast<ListViewItem>().Single().Text);
        }
    }
}
