/*
 * Tests the package lists of the scripting tabs against a temporary share of two package folders,
 * each with a Package.xml. Imported builds the share, points the PackageSource setting at it and
 * runs the import. The import fills listViewSFAvailablePackages and writes
 * GlobalVar.AvaiblePackagesFile as a cache. The tests then filter the list, resolve the install
 * and uninstall paths of a selected row, import with an empty or absent share, and open a package
 * folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Remote_Manager.Tests
{
    public class PackageTests : TestBase
    {
        /// <summary>
        /// Row identifiers as the expected rows show them built from the Package.xml fields:
        /// manufacturer, product, version without its dot, language, company with underscores for
        /// spaces, then the build number; for example "1.0" and "Acme Corp" become "10" and
        /// "Acme_Corp".
        /// </summary>
        private const string Alpha = "Acme_Alpha_10_EN_Acme_Corp_1";
        private const string Beta = "Contoso_Beta_20_DE_Contoso_2";
        private static readonly string Share = Path.Combine(Temp, "share");

        /// <summary>
        /// Writes one package folder under the share with a Package.xml of the given fields, plus
        /// empty script files whose names decide which actions the package offers.
        /// </summary>
        private static void AddPackage(string folder, string manufacturer, string product, string version, string language, string company, string build, params string[] files)
        {
            string dir = Path.Combine(Share, folder);
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "Package.xml"), "<Package><BuildNumber>" + build + "</BuildNumber><Company>" + company
                + "</Company><Manufacturer>" + manufacturer + "</Manufacturer><ProductName>" + product + "</ProductName><Language>" + language
                + "</Language><Version>" + version + "</Version><VersionShort>" + version + "</VersionShort></Package>");
            foreach (string file in files)
            {
                File.WriteAllText(Path.Combine(dir, file), "");
            }
        }

        /// <summary>A main form whose settings point at a share of two packages, imported once.</summary>
        private static formMain Imported()
        {
            AddPackage("Alpha", "Acme", "Alpha", "1.0", "EN", "Acme Corp", "1", "Install.cmd");
            AddPackage("Beta", "Contoso", "Beta", "2.0", "DE", "Contoso", "2", "Install.exe", "Install.cmd", "Uninstall.cmd");
            string title;
            formMain form = StartForm(out title);
            form.CreateDefaultSettingsXML();
            SetSetting("PackageSource", Share);

            // The package tabs are not shown while the form has no connection; their controls
            // get the handles that selecting and tab switching need under Mono.
            IntPtr handle = form.tabControlScriptingFramework.Handle;
            handle = form.listViewSFAvailablePackages.Handle;
            Invoke(form, "toolStripButtonImportPackages_Click");
            return form;
        }

        private static string[] Rows(ListView list)
        {
            return list.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
        }

        /// <summary>
        /// Leaves only the row with the given text selected and clears the selection of every other
        /// row.
        /// </summary>
        private static void Select(ListView list, string identifier)
        {
            foreach (ListViewItem item in list.Items)
            {
                item.Selected = item.Text == identifier;
            }
        }

        [Fact]
        public void ImportFillsTheListAndTheCacheThatTheNextStartLoads()
        {
            formMain form = Imported();

            Assert.Equal(new[] { Alpha, Beta }, Rows(form.listViewSFAvailablePackages));
            Assert.Equal("Available Packages (2)", Find<TabPage>(form, "tabPageSFAvailablePackages").Text);
            Assert.Equal("Success_16x16.png 2 packages were successfully imported", LastLog(form));
            Assert.True(File.Exists(GlobalVar.AvaiblePackagesFile));

            formMain next = new formMain();
            // A new form with the refresh flag at its default of false loads the cache that the
            // import wrote, not the share.
            next.CheckAutomaticPackageRefresh();
            Assert.Equal(new[] { Alpha, Beta }, Rows(next.listViewSFAvailablePackages));
            Assert.Equal("Available Packages (2)", Find<TabPage>(next, "tabPageSFAvailablePackages").Text);
        }

        [Fact]
        public void FilterLeavesTheMatchingRowsInEveryPackageList()
        {
            formMain form = Imported();

            // Setting the text runs the filter; "contoso" keeps the Contoso row, so the match
            // ignores case, and the filter text is stored in GlobalVar.SFPackageFilter.
            Find<TextBox>(form, "textBoxFilterAvailablePackages").Text = "contoso";
            Assert.Equal(new[] { Beta }, Rows(form.listViewSFAvailablePackages));
            Assert.Equal("contoso", GlobalVar.SFPackageFilter);

            // Switching to the installed packages tab copies the shared filter into that tab's
            // box.
            form.tabControlScriptingFramework.SelectedIndex = 1;
            Assert.Equal("contoso", Find<TextBox>(form, "textBoxFilterInstalledPackages").Text);

            Find<TextBox>(form, "textBoxFilterAvailablePackages").Text = "";
            Assert.Equal(new[] { Alpha, Beta }, Rows(form.listViewSFAvailablePackages));
        }

        [Fact]
        public void ActionPathTakesExeBeforeCmdAndIsNullForAnUnknownPackage()
        {
            formMain form = Imported();
            ListView list = form.listViewSFAvailablePackages;

            Select(list, Beta);
            // Beta has both Install.exe and Install.cmd, and the .exe wins; the file name is
            // joined to the folder with a backslash.
            Assert.Equal(Path.Combine(Share, "Beta") + "\\Install.exe", form.GetScriptingFrameworkActionPath(list, "Install"));
            Assert.Equal(Path.Combine(Share, "Beta") + "\\Uninstall.cmd", form.GetScriptingFrameworkActionPath(list, "Uninstall"));

            Select(list, Alpha);
            Assert.Equal(Path.Combine(Share, "Alpha") + "\\Install.cmd", form.GetScriptingFrameworkActionPath(list, "Install"));
            // Alpha has no uninstall script, so its folder itself is returned and logged as the
            // uninstall location.
            Assert.Equal(Path.Combine(Share, "Alpha"), form.GetScriptingFrameworkActionPath(list, "Uninstall"));
            Assert.Equal("Info_16x16.png Uninstall location <" + Path.Combine(Share, "Alpha") + ">", LastLog(form));

            // A row whose identifier is not among the imported packages gives null and an error
            // entry.
            list.Items.Add(new ListViewItem(new[] { "Unknown_Package", "Unknown" }));
            Select(list, "Unknown_Package");
            Assert.Null(form.GetScriptingFrameworkActionPath(list, "Install"));
            Assert.Equal("Error_16x16.png The package with the identifier <Unknown_Package> is not available", LastLog(form));
        }

        [Fact]
        public void ImportWithoutShareOpensSettingsAndAMissingShareKeepsTheCache()
        {
            formMain form = Imported();

            // An empty share opens the settings dialog instead of importing; later, an unreachable
            // share logs an error and leaves the existing cache file in place.
            SetSetting("PackageSource", "");
            form.ImportPackages();
            Assert.Single(Application.OpenForms.OfType<formSettings>());
            Assert.Equal("Success_16x16.png First the package share has to be set", LastLog(form));

            SetSetting("PackageSource", Path.Combine(Temp, "missing-share"));
            form.ImportPackages();
            Assert.Equal("Error_16x16.png The package path could not be found or no access", LastLog(form));
            Assert.True(File.Exists(GlobalVar.AvaiblePackagesFile));
        }

        [Fact]
        public void OpenPackageFolderRunsExplorerWithTheFolder()
        {
            formMain form = Imported();
            string opened = Path.Combine(Temp, "explorer.txt");
            // The script writes its arguments to explorer.txt; explorer runs on its own process,
            // so the test waits until the file has content.
            FakeProgram("explorer.exe", "echo \"$@\" > " + opened);

            Select(form.listViewSFAvailablePackages, Beta);
            Invoke(form, "openPackageFolderToolStripMenuItem_Click");
            Assert.True(WaitFor(() => File.Exists(opened) && File.ReadAllText(opened).Length > 0));
            Assert.Equal(Path.Combine(Share, "Beta"), File.ReadAllText(opened).Trim());
        }
    }
}
