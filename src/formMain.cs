/*
 * This is the main window of a remote management tool. It keeps a tree of hosts saved to XML and
 * connects to one host at a time over an SMB share. Once connected, it reads that host's
 * processes, services, system data and update history through WMI, the remote registry and COM.
 * ConnectHost sets GlobalVar.CurrentConnectedHostname and the static credential fields that every
 * WMI reader uses, and it enables the data tab pages only after the share connection succeeds.
 * Each tab loads its data when first selected, guarded by the Get*Host flags that ConnectHost
 * resets. Package actions look up an Install or Uninstall file in the local packages cache, write
 * a one-line script to the host's temp folder, run it via PSExec or a scheduled task, and then
 * re-read the host's package inventory.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;
using Microsoft.Win32;
using System.IO;
using System.Xml;
using System.Threading;
using System.ServiceProcess;
using System.Management;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using WUApiLib;

namespace Remote_Manager
{
    public partial class formMain : Form
    {
        /// <summary>
        /// Overwritten by GetCredentials from the UseCurrentCredentials setting. When true, the WMI
        /// readers pass null ConnectionOptions, and ConnectHost connects to ipc$ with only the host
        /// and share name.
        /// </summary>
        public bool UseCurCredentials = true;
        /// <summary>
        /// Set true by ConnectHost and false by GetProcesses. The Processes tab therefore reads its
        /// list on the first visit after each connect, and later only through Refresh or End Task.
        /// The next three flags play the same role for their tabs.
        /// </summary>
        public bool GetProcessHost = true;
        public bool GetServicesHost = true;
        public bool GetSystemInformationsHost = true;
        public bool GetWSUSHost = true;
        /// <summary>
        /// Static, so the values set by GetCredentials are shared by every WMI reader. ConnectHost
        /// also replaces an empty domain with the host name. All three are empty strings when
        /// current credentials are used.
        /// </summary>
        public static string domain;
        public static string userName;
        public static string userPassword;
        /// <summary>
        /// Set false at the start of ConnectHost and true as soon as the share connection returns
        /// 0, even if the later Remote Registry steps fail.
        /// </summary>
        public bool AuthenticationSuccessfully;
        /// <summary>
        /// One sorter on column 1 is shared by the three package lists from formMain_Shown. Column
        /// 1 holds the visible name; column 0 holds the zero-width identifier. Each filter handler
        /// later replaces this field with a fresh sorter attached only to its own list.
        /// </summary>
        private ListViewColumnSorter lvwColumnSorter;

        #region Defines the tag names used in the XML file
        /// <summary>
        /// Element and attribute names of the host tree file. SaveNodes writes them and
        /// SetAttributeValue maps them back, so both sides must use the same names for a saved tree
        /// to reload.
        /// </summary>
        private const string XmlNodeTag = "node";
        private const string XmlNodeNameAtt = "name";
        private const string XmlNodeTextAtt = "text";
        private const string XmlNodeTagAtt = "tag";
        private const string XmlNodeImageIndexAtt = "imageindex";
        #endregion // Defines the tag names used in the XML file


        /// <summary>
        /// Builds the controls and then starts with an empty, locked window; all loading happens in
        /// formMain_Shown.
        /// </summary>
        public formMain()
        {
            InitializeComponent();

            // The designer adds a FAVORITES node. It is cleared here so formMain_Shown can rebuild
            // the tree from the saved file or a fresh default without a duplicate root.
            treeViewHosts.Nodes.Clear();
            
            // Locks every tab except Actions until a connection succeeds.
            DisableTabPages();
        }

        /// <summary>
        /// Runs once when the form is first shown, and the order of steps matters. The tree and
        /// sorters are set up first, then the license check decides whether anything else runs. The
        /// settings file must exist before the actions and packages are read from it.
        /// </summary>
        private void formMain_Shown(object sender, EventArgs e)
        {
            // If the saved tree exists it is reloaded as it is. Otherwise a single FAVORITES group
            // is created with image 10, which is Groups_16x16.png in imageList1.
            if (File.Exists(GlobalVar.TreeNodeFile))
            {
                DeserializeTreeView(treeViewHosts, GlobalVar.TreeNodeFile);
            }
            else
            {
                TreeNode treeNode = new TreeNode("FAVORITES");
                treeNode.Name = "FAVORITES";
                treeNode.Tag = "Group";
                treeNode.ImageIndex = 10;
                treeNode.SelectedImageIndex = 10;
                treeViewHosts.Nodes.Add(treeNode);
                treeViewHosts.Sort();
            }
            // Expands the first root node. A saved file containing no node elements leaves Nodes
            // empty, and this indexer then throws ArgumentOutOfRangeException.
            treeViewHosts.Nodes[0].Expand();
            
            Log("Remote Manager started", "Info");

            lvwColumnSorter = new ListViewColumnSorter();
            this.listViewSFInstalledPackages.ListViewItemSorter = lvwColumnSorter;
            this.listViewSFUninstalledPackages.ListViewItemSorter = lvwColumnSorter;
            this.listViewSFAvailablePackages.ListViewItemSorter = lvwColumnSorter;
            // Column 0, the identifier, has width 0 in the designer. Sorting on column 1 therefore
            // follows the display name the user sees.
            lvwColumnSorter.SortColumn = 1;
            lvwColumnSorter.Order = SortOrder.Ascending;

            // The SCCM combo is sorted alphabetically, so index 4 selects "Machine Policy
            // Retrieval and Evaluation Cycle" as the default.
            comboBoxSCCMAction.SelectedIndex = 4;
            
            // The WSUS page is removed from the tab control. Its page, and the GetWSUS call tied
            // to selecting it, can no longer be reached from the tab strip.
            tabControlMain.TabPages.Remove(tabPageWSUS);

            //Check license file
            ScriptingFramework CheckLicense = new ScriptingFramework();
            // The license result is read from GlobalVar after this call.
            CheckLicense.CheckLicense();
            if (GlobalVar.LicenseValid)
            {
                // The designer creates the form disabled, so only a valid license makes the window
                // usable.
                this.Enabled = true;
                Log("License registred to "+ GlobalVar.LicenseCompany + " with expiration date <" + GlobalVar.LicenseDate + ">", "Info");
            }
            else
            {
                // Without a valid license the form stays disabled, and settings, actions and
                // packages are never loaded.
                return;
            }

            // Must run before CheckAutomaticPackageRefresh and before any GetCredentials call.
            // Both load Settings.xml without first checking that it exists.
            CreateDefaultSettingsXML();

            GetActionsFromXML(GlobalVar.MachineSettingsFile);

            //Check automatic settings and import packages if setting is set to true
            CheckAutomaticPackageRefresh();
        }

        //Wait till the process is finished and fill the system/Installed Packages
        public void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on a pool thread and is started by StartScriptingFrameworkRemoteHost after a
            // scheduled-task launch. It polls the connected host once a second for processes named
            // ScriptingFramework and returns when none is found. It touches no controls, leaving
            // the UI work to RunWorkerCompleted. If the process has not appeared by the first
            // check, the loop ends after one pass.
            int CheckProcess = 0;
            do
            {
                // Passing a machine name makes GetProcessesByName query the remote host. An
                // exception here ends DoWork, and BackgroundWorker hands it to RunWorkerCompleted
                // in e.Error.
                CheckProcess = Process.GetProcessesByName("ScriptingFramework", GlobalVar.CurrentConnectedHostname).Length;
                Thread.Sleep(1000);
            }
            while (CheckProcess > 0);
            
        }

        /// <summary>
        /// Empty handler attached by the designer.
        /// </summary>
        public void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
        }

        public void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs on the UI thread after DoWork returns, so it can rebuild the package lists and
            // write to the log directly.
            GetPackagesFromClient(GlobalVar.CurrentConnectedHostname);
            Log("The process has been completed", "Success");
        }

        /// <summary>
        /// Reads PackageSourceAutomaticRefresh from Settings.xml. A value of true re-imports from
        /// the package share via ImportPackages. A value of false reloads the local cache file
        /// instead. Text that Convert.ToBoolean cannot parse throws FormatException, and a missing
        /// file or node throws as well.
        /// </summary>
        public void CheckAutomaticPackageRefresh()
        {
            //Get Settings.xml from %AppData%
            string SettingsFile = System.Environment.ExpandEnvironmentVariables("%AppData%\\_ScriptingFramework\\Remote Manager\\Settings.xml");
            XmlDocument xDoc = new XmlDocument();
            xDoc.Load(SettingsFile);
            bool PackageSourceAutomaticRefresh = Convert.ToBoolean(xDoc.SelectSingleNode("/root/Settings")["PackageSourceAutomaticRefresh"].InnerText);

            //If the settings is set to true import the packages
            if (PackageSourceAutomaticRefresh)
            {
                ImportPackages();
            }
            else
            {
                Console.WriteLine(GlobalVar.AvaiblePackagesFile);
                GetPackagesFromXML(GlobalVar.AvaiblePackagesFile);
            }
        }
        
        /// <summary>
        /// Matches pages by their Text, so a page renamed away from "Actions" would be disabled
        /// too. Selecting the Actions tab afterwards moves the user off any page that was just
        /// disabled.
        /// </summary>
        public void DisableTabPages()
        {
            //Pages disable except the main page
            foreach (TabPage Seite in tabControlMain.Controls)
            {
                if (Seite.Text != "Actions")
                {
                    Seite.Enabled = false;
                }
            }
            tabControlMain.SelectedTab = tabPageActions;
        }

        /// <summary>
        /// Makes sure Settings.xml exists in %AppData%\_ScriptingFramework\Remote Manager with the
        /// expected layout, creating the folder first if needed. An existing file is kept only if
        /// its PackageSourceAutomaticRefresh value can be read and is non-empty. Otherwise it is
        /// deleted and rewritten with defaults, so any values the user stored in it are lost.
        /// </summary>
        public void CreateDefaultSettingsXML()
        {
            //Get username
            string userName = System.Environment.ExpandEnvironmentVariables("%Username%");
            string SettingsDir = System.Environment.ExpandEnvironmentVariables("%AppData%\\_ScriptingFramework\\Remote Manager");
            string SettingsFile = System.Environment.ExpandEnvironmentVariables("%AppData%\\_ScriptingFramework\\Remote Manager\\Settings.xml");

            //Check if directory exist
            if (!Directory.Exists(SettingsDir))
            {
                Directory.CreateDirectory(SettingsDir);
            }

            //Remove settings file if there are outdated nodes
            //Set to force reset the sitting file
            if (File.Exists(SettingsFile))
            {
                // Stays empty when loading fails or the node is missing, because the exception
                // from the null element access is swallowed. An empty value means the file is
                // treated as outdated.
                string PackageSourceAutomaticRefresh = string.Empty;
                try
                {
                    XmlDocument xDoc = new XmlDocument();
                    xDoc.Load(SettingsFile);
                    PackageSourceAutomaticRefresh = xDoc.SelectSingleNode("/root/Settings")["PackageSourceAutomaticRefresh"].InnerText;
                }
                catch { }

                if (PackageSourceAutomaticRefresh.Length == 0)
                {
                    File.Delete(SettingsFile);
                    Log("The old < " + SettingsFile + "> has been removed (first run)", "Success");
                }
            }


            //Create default settings file (first run and if none exist)
            if (!File.Exists(SettingsFile))
            {
                // Writes the defaults: blank domain, password and package source, the current
                // Windows user name, automatic refresh off and current credentials on.
                // CheckAutomaticPackageRefresh, GetCredentials and ImportPackages read these
                // element names under /root/Settings.
                SettingsFile = System.Environment.ExpandEnvironmentVariables("%AppData%\\_ScriptingFramework\\Remote Manager\\Settings.xml");

                System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();
                settings.Indent = true;
                settings.NewLineOnAttributes = true;

                using (System.Xml.XmlWriter xmlWriter = System.Xml.XmlWriter.Create(SettingsFile, settings))
                {
                    xmlWriter.WriteStartDocument();

                    xmlWriter.WriteStartElement("root");

                    xmlWriter.WriteStartElement("Settings");

                    xmlWriter.WriteStartElement("Domain");
                    xmlWriter.WriteString("");
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Username");
                    xmlWriter.WriteString(userName);
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Password");
                    xmlWriter.WriteString("");
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("PackageSource");
                    xmlWriter.WriteString("");
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("PackageSourceAutomaticRefresh");
                    xmlWriter.WriteString("false");
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("UseCurrentCredentials");
                    xmlWriter.WriteString("true");
                    xmlWriter.WriteEndElement();


                    xmlWriter.WriteEndElement();//Nodename End

                    xmlWriter.WriteEndElement();//Root end

                    xmlWriter.WriteEndDocument();
                    xmlWriter.Flush();
                    xmlWriter.Close();
                }
            }
        }

        /// <summary>
        /// Fills the actions combo with the Name attribute of each child of /Settings/Actions in
        /// the machine settings file. A missing file leaves the combo empty and logs nothing. Each
        /// child must carry a Name attribute and Path and Arguments elements, or the null access
        /// throws NullReferenceException.
        /// </summary>
        public void GetActionsFromXML(string XMLPath)
        {
            if (!File.Exists(XMLPath))
            {
                return;
            }

            XmlDocument xDoc = new XmlDocument();
            xDoc.Load(XMLPath);

            XmlNodeList ActionAll = xDoc.SelectNodes("/Settings/Actions/*");

            foreach (XmlNode ActionNode in ActionAll)
            {
                string Name = ActionNode.Attributes["Name"].Value;
                string actionPath = ActionNode["Path"].InnerText;
                string actionArguments = ActionNode["Arguments"].InnerText;

                // Only the name is kept. buttonRunAction_Click reopens the file and looks the
                // entry up by this name to get its path and arguments.
                comboBoxActions.Items.Add(Name);
                
            }

            // The combo is sorted, so this selects the alphabetically first action. If the file
            // has no actions, setting index 0 on the empty combo throws
            // ArgumentOutOfRangeException.
            comboBoxActions.SelectedIndex = 0;
            Log("Import the available actions", "Success");
        }

        public void GetPackagesFromXML(string XMLPath)
        {
            if (!File.Exists(XMLPath))
            {
                tabPageSFAvailablePackages.Text = "Available Packages (0)";
                return;
            }

            string Identifier;
            string DisplayName;
            string Path;

            // Starts at 1 because the title is updated after each add. After the third package the
            // title reads "Available Packages (3)". A file with no packages leaves the title
            // unchanged.
            int PackageCounter = 1;

            // The dictionary is cleared here but the list view is not, so items are appended to
            // whatever it already holds.
            GlobalVar.DictionarySFAvailableSoftware.Clear();

            listViewSFAvailablePackages.BeginUpdate();

            XmlDocument xDoc = new XmlDocument();
            xDoc.Load(XMLPath);
            XmlNodeList ActionAll = xDoc.SelectNodes("/root/Packages/*");

            foreach (XmlNode ActionNode in ActionAll)
            {
                Identifier = ActionNode.Attributes["Identifier"].Value;
                DisplayName = ActionNode["DisplayName"].InnerText;
                Path = ActionNode["Path"].InnerText;

                //Add multi identifier to the dictionary
                try
                {
                    // A repeated identifier makes Add throw ArgumentException, which is logged
                    // with the package path. The item is still added to the list below, so the
                    // list can show rows that the filter dictionary lacks.
                    GlobalVar.DictionarySFAvailableSoftware.Add(Identifier, DisplayName);
                }
                catch (Exception ex)
                {
                    Log(ex.Message + ": " + Identifier + "<" + Path + ">", "Error");
                }

                ListViewItem itm = new ListViewItem(Identifier);

                itm.SubItems.Add(DisplayName);
                // Only items built here carry the package path as a tooltip. Lists rebuilt by the
                // filter handler have no tooltips.
                itm.ToolTipText = Path;

                listViewSFAvailablePackages.Items.Add(itm);
                tabPageSFAvailablePackages.Text = "Available Packages (" + PackageCounter.ToString() + ")";
                PackageCounter++;
            }

            Log("Import the available Scripting Framework packages from the local cache", "Success");
            // Uses the sorter set in formMain_Shown (column 1, ascending). Painting stays
            // suspended until EndUpdate.
            listViewSFAvailablePackages.Sort();
            listViewSFAvailablePackages.EndUpdate();
        }

        /// <summary>
        /// Rebuilds the Installed and Uninstalled lists and their dictionaries from the host's
        /// 32-bit HKLM\SOFTWARE\ScriptingFramework\Inventory\Applications, one subkey per package.
        /// It needs the Remote Registry service that ConnectHost starts, and OpenRemoteBaseKey
        /// throws if the host cannot be reached. It runs on every Scripting Framework tab visit and
        /// after each package action finishes.
        /// </summary>
        public void GetPackagesFromClient(string hostName)
        {
            //Clear all
            listViewSFInstalledPackages.Items.Clear();
            listViewSFUninstalledPackages.Items.Clear();
            int tabPageSFInstalledPackagesCounter = 0;
            int tabPageSFUninstalledPackagesCounter = 0;
            tabPageSFInstalledPackages.Text = "Installed Packages (" + tabPageSFInstalledPackagesCounter.ToString() + ")";
            tabPageSFUninstalledPackages.Text = "Uninstalled Packages (" + tabPageSFUninstalledPackagesCounter.ToString() + ")";
            GlobalVar.DictionarySFInstalledSoftware.Clear();
            GlobalVar.DictionarySFUninstalledSoftware.Clear();

            RegistryKey OurKey = null;
            using (OurKey = RegistryKey.OpenRemoteBaseKey(RegistryHive.LocalMachine, hostName, RegistryView.Registry32))
            {
                RegistryKey itemKey = null;
                // Opened with write access (second argument true). A null key, meaning no
                // inventory on the host, leaves both lists empty and both titles at 0.
                using (RegistryKey key = OurKey.OpenSubKey(@"SOFTWARE\ScriptingFramework\Inventory\Applications", true))
                {
                    if (key != null)
                    {
                        foreach (string SubKeyName in key.GetSubKeyNames())
                        {
                            // Keeps the window painting while the remote reads run on the UI
                            // thread.
                            Application.DoEvents();

                            string buildNumber = string.Empty;
                            string displayName = string.Empty;
                            string identifier = string.Empty;
                            string installState = string.Empty;
                            string language = string.Empty;

                            // A fresh base key is opened for each package and then narrowed to
                            // that package's subkey.
                            itemKey = RegistryKey.OpenRemoteBaseKey(RegistryHive.LocalMachine, hostName, RegistryView.Registry32);
                            if (itemKey != null)
                            {
                                itemKey = itemKey.OpenSubKey("SOFTWARE\\ScriptingFramework\\Inventory\\Applications\\" + SubKeyName);
                                if (itemKey != null)
                                {
                                    // The values are read in order. The first missing one throws
                                    // on ToString, so it and every value after it stay empty
                                    // strings, while the earlier ones keep what was read.
                                    try
                                    {
                                        buildNumber = itemKey.GetValue("BuildNumber").ToString();
                                        displayName = itemKey.GetValue("DisplayName").ToString();
                                        identifier = itemKey.GetValue("Identifier").ToString();
                                        installState = itemKey.GetValue("InstallState").ToString();
                                        language = itemKey.GetValue("Language").ToString();
                                    }
                                    catch (Exception ex)
                                    {
                                        Console.WriteLine(ex.Message);
                                    }
                                }

                                ListViewItem itm = new ListViewItem(identifier);
                                // Example: DisplayName "Viewer", Language "EN" and BuildNumber
                                // "12" give "Viewer (EN) - Build 12". The same text is stored in
                                // the dictionary, so the filter handlers later match against it.
                                itm.SubItems.Add(displayName + " (" + language + ") - Build " + buildNumber);

                                // Any InstallState other than exactly "Installed" or "Uninstalled"
                                // drops the entry from both lists. That includes an empty state
                                // after a read failure.
                                if (installState == "Installed")
                                {
                                    // Counts every installed package, so the tab title shows the
                                    // total even when the filter hides some rows.
                                    tabPageSFInstalledPackagesCounter++;
                                    tabPageSFInstalledPackages.Text = "Installed Packages (" + tabPageSFInstalledPackagesCounter.ToString() + ")";

                                    // "Filter" is the placeholder text and means no filter. Any
                                    // other text is a case-insensitive substring match on
                                    // displayName only.
                                    if (textBoxFilterInstalledPackages.Text != "Filter")
                                    {
                                        if (displayName.ToUpper().Contains(textBoxFilterInstalledPackages.Text.ToUpper()))
                                        {
                                            listViewSFInstalledPackages.Items.Add(itm);
                                        }
                                    }
                                    else
                                    {
                                        listViewSFInstalledPackages.Items.Add(itm);
                                    }
                                    

                                    //Add multi identifier to the dictionary
                                    try
                                    {
                                        // A duplicate identifier throws ArgumentException, which
                                        // is logged. By then the row above has already been added.
                                        GlobalVar.DictionarySFInstalledSoftware.Add(identifier, displayName + " (" + language + ") - Build " + buildNumber);
                                    }
                                    catch (Exception ex)
                                    {
                                        Log(ex.Message + ": " + identifier, "Error");
                                    }
                                }
                                else if (installState == "Uninstalled")
                                {
                                    tabPageSFUninstalledPackagesCounter++;
                                    tabPageSFUninstalledPackages.Text = "Uninstalled Packages (" + tabPageSFUninstalledPackagesCounter.ToString() + ")";

                                    if (textBoxFilterUninstalledPackages.Text != "Filter")
                                    {
                                        if (displayName.ToUpper().Contains(textBoxFilterUninstalledPackages.Text.ToUpper()))
                                        {
                                            listViewSFUninstalledPackages.Items.Add(itm);
                                        }
                                    }
                                    else
                                    {
                                        listViewSFUninstalledPackages.Items.Add(itm);
                                    }

                                    //Add multi identifier to the dictionary
                                    try
                                    {
                                        GlobalVar.DictionarySFUninstalledSoftware.Add(identifier, displayName + " (" + language + ") - Build " + buildNumber);
                                    }
                                    catch (Exception ex)
                                    {
                                        Log(ex.Message + ": " + identifier, "Error");
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reads UseCurrentCredentials from Settings.xml and sets the static domain, userName and
        /// userPassword used by ConnectHost and the WMI readers. Convert.ToBoolean throws on any
        /// text other than true or false in any letter case.
        /// </summary>
        public void GetCredentials()
        {
            //Get Settings.xml from local machine
            string SettingsFile = System.Environment.ExpandEnvironmentVariables("%AppData%\\_ScriptingFramework\\Remote Manager\\Settings.xml");
            XmlDocument xDoc = new XmlDocument();
            xDoc.Load(SettingsFile);
            XmlNode CurrentNode = xDoc.SelectSingleNode("/root/Settings");
            string use_CurrentCredentials = CurrentNode["UseCurrentCredentials"].InnerText;
            UseCurCredentials = Convert.ToBoolean(use_CurrentCredentials);

            //Get credentials only if UseCurCredentials is set false
            if (UseCurCredentials)
            {
                domain = string.Empty;
                userName = string.Empty;
                userPassword = string.Empty;
                return;
            }
            domain = CurrentNode["Domain"].InnerText;
            userName = CurrentNode["Username"].InnerText;
            string encryptedpassword = CurrentNode["Password"].InnerText;


            //Decrypt password
            ScriptingFramework script = new ScriptingFramework();
            // The stored password is decrypted by ScriptingFramework.DecryptString with the key
            // and salt given here. Decryption only succeeds if the stored value was encrypted with
            // the same pair.
            userPassword = script.DecryptString(encryptedpassword, "PASSWORD_KEY_PLACEHOLDER", "PASSWORD_SALT_PLACEHOLDER");
        }

        //Reject host names that could alter the command lines built from them
        private static bool IsValidHostName(string hostName)
        {
            // Returns true for null and for any name containing none of the listed characters:
            // whitespace, quotes, shell operators, slashes, percent and parentheses. The name is
            // later pasted into net use, psexec, schtasks and wmic argument strings. For example,
            // "PC01" passes, while "PC01 & x" fails on the space.
            return hostName == null || hostName.IndexOfAny(new char[] { ' ', '\t', '"', '\'', '&', '|', '<', '>', '^', '/', '\\', '%', '(', ')' }) < 0;
        }

        /// <summary>
        /// Connects to one host. It validates and pings the host, drops existing net use sessions,
        /// opens an SMB connection, makes sure Remote Registry runs, reads the OS name, and only
        /// then enables every tab page. Any early return leaves all pages except Actions disabled.
        /// </summary>
        public void ConnectHost(string hostName)
        {
            AuthenticationSuccessfully = false;

            if (!IsValidHostName(hostName))
            {
                Log("The host name <" + hostName + "> is not valid", "Error");
                return;
            }

            // Set after validation but before the ping. A connect that fails later still changes
            // the host that the tab loaders and package actions target.
            GlobalVar.CurrentConnectedHostname = hostName;
            // Reset so each data tab loads fresh on its first visit for the new host.
            GetProcessHost = true;
            GetServicesHost = true;
            GetSystemInformationsHost = true;
            GetWSUSHost = true;

            //Disable all pages
            foreach (TabPage Seite in tabControlMain.Controls)
            {
                if (Seite.Text != "Actions")
                {
                    Seite.Enabled = false;
                }
            }

            Log("Connecting to machine <" + hostName + ">. Please wait...", "Info");

            if (!IsMachineUp(hostName))
            {
                Log("Client is offline or not found", "Error");
                return;
            }
            Log("Client is online", "Success");
            // Lets queued UI updates, such as the log rows above, paint before the blocking steps
            // below.
            Application.DoEvents();
            

            // Must come before the share connection and the domain fallback below, since both read
            // the credentials it loads.
            GetCredentials();

            //Disconnect if exists
            Process proci = new Process();
            proci.StartInfo.FileName = "cmd.exe";
            proci.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;

            //Delete IPC$ connection
            proci.StartInfo.Arguments = "/c net use \\\\" + hostName + "\\ipc$ /delete /y";
            // Existing sessions to ipc$ and c$ are removed first, so a new connection with other
            // credentials does not hit the 1219 case handled below. Each net use runs hidden
            // through cmd /c, and WaitForExit keeps the two deletes and the connect in order.
            proci.Start();
            proci.WaitForExit();

            //Delete c$ connection
            proci.StartInfo.Arguments = "/c net use \\\\" + hostName + "\\c$ /delete /y";
            proci.Start();
            proci.WaitForExit();

            // An empty domain becomes the host name, so the account is taken as local to the
            // target. For example, host PC01 with user admin authenticates as PC01\admin. The
            // static field keeps this value, so the WMI readers later build the authority
            // "ntlmdomain:PC01".
            if (domain.Length == 0)
            {
                domain = hostName;
            }

            NetworkShare myNetworkShare = null;

            if (UseCurCredentials)
            {
                Log("Current credentials use for authentification", "Log");
                myNetworkShare = new NetworkShare(hostName, "ipc$");
            }
            else
            {
                Log("Username for authenticate: " + domain + "\\" + userName, "Log");
                myNetworkShare = new NetworkShare(hostName, "C$", domain + "\\" + userName, userPassword);
            }

            Log("Establishing connection. Please wait...", "Info");
            Application.DoEvents();

            //Open networkshare connection
            int myNWResult = myNetworkShare.Connect();

            // Any nonzero result sets the label. The known codes below get their own messages, and
            // any other nonzero code is logged as it is.
            if (myNWResult != 0)
            { labelHostName.Text = "The connection could not be established"; }

            if (myNWResult == 86)
            {
                Log("The specified network password is not correct. Error Code: " + myNWResult.ToString(), "Error");
                return;
            }
            if (myNWResult == 1326)
            {
                Log("Unknown user name or bad password. The user may not have the necessary rights. Error Code: " + myNWResult.ToString(), "Error");
                return;
            }
            if (myNWResult == 1219)
            {
                Log("Multiple connections to a server or shared resource by the same user, using more than one user name, are not allowed. The username or password could be wrong. Error Code: " + myNWResult.ToString(), "Error");
                return;
            }
            if (myNWResult == 53)
            {
                Log("The network path was not found. Please check your firewall settings. Error Code: " + myNWResult.ToString(), "Error");
                return;
            }
            if (myNWResult == 5)
            {
                Log("Access Denied trying to connect to administrative share C$. Error Code: " + myNWResult.ToString(), "Error");
                return;
            }

            //check for any other problem
            if (myNWResult != 0)
            {
                Log("Error Code: " + myNWResult.ToString(), "Error");
                return;
            }

            AuthenticationSuccessfully = true;

            //for the client connection
            labelHostName.Text = hostName;


            //Check if RemoteRegistry is enabled on the client
            Log("Check if Remote Registry service is running", "Info");
            ServiceController cont = null;
            string contStatus = null;
            try
            {
                // The service status is read through the Service Control Manager on the host. A
                // failure to query it ends the connect with the pages still disabled.
                cont = new ServiceController("REMOTEREGISTRY", hostName);
                contStatus = cont.Status.ToString();
            }
            catch (Exception ex)
            {
                Log(ex.Message, "Error");
                return;
            }

            //check if service is startet
            if (contStatus != "Running")
            {
                // If the service is not running, ServiceHelper.ChangeStartMode is called with
                // Automatic and the service is started. ServiceController.Start returns without
                // waiting for the Running state.
                try
                {
                    ServiceHelper.ChangeStartMode(cont, ServiceStartMode.Automatic);
                    cont.Start();
                }
                catch (Exception ex)
                {
                    Log(ex.Message, "Error");
                    return;
                }
            }


            //Get client operating system name
            string OSName = String.Empty;
            RegistryKey OurKey = null;
            try
            {
                // Uses the default registry view here, not the 32-bit view that
                // GetPackagesFromClient uses. A failure only shows a message box, and the connect
                // still completes with an empty OS name.
                OurKey = RegistryKey.OpenRemoteBaseKey(RegistryHive.LocalMachine, hostName);
                if (OurKey != null)
                {
                    OurKey = OurKey.OpenSubKey("SOFTWARE\\Microsoft\\Windows NT\\CurrentVersion");
                    if (OurKey != null)
                    {
                        OSName = OurKey.GetValue("ProductName").ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Connection Error <" + hostName + ">", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }


            Log("Connection successfully. The device is running " + OSName + ".", "Success");
            
            //Enable all pages
            foreach (Control Seite in tabControlMain.Controls)
            {
                // Enables every page, Actions included, only after all the checks above have
                // passed.
                Seite.Enabled = true;
            }
        }
        
        /// <summary>
        /// Runs a program hidden and blocks the UI thread until it exits, then returns its exit
        /// code. If starting throws, the message is logged and 0 is returned. That is the same
        /// value as a clean exit, which callers such as the SCCM handler read as success.
        /// </summary>
        public int StartProcess(string FilePath, string Arguments)
        {
            int ExitCode = 0;
            try
            {
                Process myProcess = new Process();
                myProcess.StartInfo.FileName = FilePath;
                myProcess.StartInfo.Arguments = Arguments;

                myProcess.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                myProcess.Start();
                myProcess.WaitForExit();
                ExitCode = myProcess.ExitCode;
            }
            catch (Exception ex)
            {
                Log(ex.Message, "Error");
            }

            return ExitCode;
        }
        /// <summary>
        /// Matches the DataReceivedEventHandler signature and writes each received output line to
        /// the console.
        /// </summary>
        public void OutputHandler(object sendingProcess, DataReceivedEventArgs outLine)
        {
            Console.WriteLine(outLine.Data);
        }

        /// <summary>
        /// Runs a package file on the host through ScriptingFramework.exe. It writes a one-line
        /// script to the host's C$\Windows\Temp. If psexec.exe sits in the program folder, it runs
        /// the script through psexec and waits in a polling loop. Otherwise it uses a one-shot
        /// scheduled task whose end is watched by backgroundWorker1. Both paths rebuild the package
        /// lists afterwards, and an empty FilePath does nothing.
        /// </summary>
        public void StartScriptingFrameworkRemoteHost(string hostName, string FilePath, string Arguments)
        {
            if (FilePath.Length == 0)
            {
                return;
            }

            Log("Start action <" + FilePath + ">", "Info");

            //Create ps1 file for RemoteManager
            string ps1_block = "SF-Run \"" + FilePath + "\"" + " -Wait";
            // The script is a single line: SF-Run, the quoted package file path, then -Wait. It is
            // written through the C$ admin share, so the connected account needs write access
            // there, and it is overwritten on each call.
            File.WriteAllText("\\\\" + hostName + "\\c$\\Windows\\Temp\\RemoteManager.ps1", ps1_block, Encoding.UTF8);

            //Start PSExec if avaliable
            if (File.Exists(GlobalVar.CurrentDir + "\\psexec.exe"))
            {
                Process proci = new Process();
                proci.StartInfo.FileName = GlobalVar.CurrentDir + "\\psexec.exe";
                // -s runs ScriptingFramework.exe as the system account on the host, and
                // -accepteula suppresses psexec's license prompt. The script path is the same temp
                // file written above, seen from the host's own C: drive.
                proci.StartInfo.Arguments = "-accepteula \\\\" + hostName + " -s ScriptingFramework.exe -File \"C:\\Windows\\Temp\\RemoteManager.ps1\"";
                proci.StartInfo.ErrorDialog = false;
                proci.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                proci.Start();

                bool ProcRunning = true;
                Log("The process has started over PSExec. Please wait...", "Info");
                // Polls every 200 ms with DoEvents so the window keeps responding while the UI
                // thread waits. Refresh updates the cached process state before HasExited is read.
                while (ProcRunning)
                {
                    proci.Refresh();
                    Application.DoEvents();
                    Thread.Sleep(200);
                    if (proci.HasExited)
                    {
                        ProcRunning = false;
                    }
                }

                //Repeat outside the thread (otherwise crash) but it takes as long as the process
                Log("The process was completed with the following return code: " + proci.ExitCode.ToString(), "Success");
                // Runs on the UI thread once the remote process has exited, so the lists show the
                // state after the action.
                GetPackagesFromClient(GlobalVar.CurrentConnectedHostname);
            }
            else
            {
                // Creates, or with /F replaces, a task named "Scripting Framework Remote Manager"
                // on the host. The task runs ScriptingFramework.exe from its fixed install folder
                // as SYSTEM against the temp script. /sc ONCE needs a start time, given as
                // 00:00:00; the task is actually started by /run next.
                StartProcess("schtasks.exe", "/create /s " + hostName + " /ru SYSTEM /tn \"Scripting Framework Remote Manager\" /tr \"\\\"C:\\Windows\\_ScriptingFramework\\Modul\\ScriptingFramework.exe\\\" -DisableLogging -File \"\"C:\\Windows\\Temp\\RemoteManager.ps1\"\"\" /sc ONCE /st 00:00:00 /F");


                StartProcess("schtasks.exe", "/run /s " + hostName + " /tn \"Scripting Framework Remote Manager\" /i");
                // The 5 s pause gives the task time to start before it is deleted and before the
                // worker begins polling. If the process is still not running at the worker's first
                // check, the worker ends at once and the lists refresh early.
                System.Threading.Thread.Sleep(5000);
                StartProcess("schtasks.exe", "/delete /s " + hostName + " /tn \"Scripting Framework Remote Manager\" /f");

                Log("The process has started. Please wait...", "Info");


                //if not already running start a background worker to wait for ps process ends
                if (!backgroundWorker1.IsBusy)
                {
                    backgroundWorker1.RunWorkerAsync();
                }
            }
        }

        private void toolStripButtonQuickConnect_Click(object sender, EventArgs e)
        {
            // Connects to the name typed in the toolbar box. An empty box does nothing.
            string hostName = toolStripTextBoxComputername.Text;
            if (hostName.Length == 0)
            {
                return;
            }
            labelHostName.Text = hostName;
            ConnectHost(hostName);
        }

        //Settings
        private void toolStripButtonSettings_Click(object sender, EventArgs e)
        {
            // Shown modeless, with a reference back to this form.
            formSettings formSettings = new formSettings(this);
            formSettings.Show();
        }

        /// <summary>
        /// Adds a row to the events list at index 0, so the newest entry is always on top. "Error"
        /// and "Success" select their icons; any other severity, such as "Info" or "Log", gets the
        /// info icon.
        /// </summary>
        public void Log(String message, String severity)
        {
            DateTime curTime = DateTime.Now;

            // In this custom format, "/" is replaced by the current culture's date separator.
            string dateString = curTime.ToString("yyyy /MM/dd HH:mm:ss");

            ListViewItem itm = new ListViewItem(string.Empty);

            if (severity == "Error")
            {
                itm.ImageKey = "Error_16x16.png";
            }
            else if (severity == "Success")
            {
                itm.ImageKey = "Success_16x16.png";
            }
            else
            {
                itm.ImageKey = "Info_16x16.png";
            }

            itm.SubItems.Add(dateString);
            itm.SubItems.Add(message);
            listViewEvents.Items.Insert(0, itm);
        }

        /// <summary>
        /// Starts a command line on the host through WMI Win32_Process.Create. Connection and
        /// invoke failures are logged, not thrown.
        /// </summary>
        public void RunRemoteCommand(string command, string hostName)
        {
            Log("Start remote command <" + command + ">", "Info");

            //Set up remote credential
            ConnectionOptions options = new ConnectionOptions();

            //Set Remount on local machine with local user
            string curMachine = Environment.MachineName;
            // The comparison is case-sensitive, so "pc01" against a machine named PC01 counts as
            // remote. Local WMI connections refuse explicit credentials, which is why they are
            // only set for other hosts.
            if (hostName != curMachine && hostName != "localhost")
            {
                options.Username = userName;
                options.Password = userPassword;
                options.Authority = "ntlmdomain:" + domain;
            }

            //Set up scope
            try
            {
                ManagementScope scope = new ManagementScope(string.Format(@"\\{0}\root\cimv2", hostName), options);
                scope.Connect();

                ManagementClass processClass = new ManagementClass(scope, new ManagementPath("Win32_Process"), new ObjectGetOptions());

                object[] args = { command };

                Log("InvokeMethod", "Info");
                // The single argument fills Create's CommandLine parameter. The value logged next
                // is Create's return value, where 0 means the process was started.
                object result = processClass.InvokeMethod("Create", args);
                Log(result.ToString(), "Info");
            }
            catch (Exception ex)
            {
                Log(ex.Message, "Error");
            }
        }

        /// <summary>
        /// Lists the host's processes through WMI Win32_Process into the Processes tab. The flag is
        /// cleared first so tab revisits do not reload; Refresh and End Task call this method
        /// directly. A failed connect or query is logged and leaves the list empty.
        /// </summary>
        public void GetProcesses(string hostName)
        {
            Log("Get processes from <" + hostName + ">, please wait...", "Info");
            GetProcessHost = false;
            listViewProcesses.Items.Clear();

            //Set up remote credential
            ConnectionOptions options = new ConnectionOptions();

            //Set Remount on local machine with local user
            string curMachine = Environment.MachineName;
            if (hostName != curMachine && hostName != "localhost")
            {
                options.Username = userName;
                options.Password = userPassword;
                options.Authority = "ntlmdomain:" + domain;
            }

            if (UseCurCredentials)
            {
                // With current credentials, null options are passed so the scope uses its
                // defaults, and the user values set just above are dropped.
                options = null;
            }

            //Set up scope
            ManagementScope scope = new ManagementScope(@"\\" + hostName + @"\root\cimv2", options);
            try
            {
                scope.Connect();
            }
            catch (Exception ex)
            {
                Log(ex.Message, "Error");
                return;
            }


            ObjectQuery query = new ObjectQuery("select * from Win32_Process");
            ManagementObjectSearcher searcher = new ManagementObjectSearcher(scope, query);
            ManagementObjectCollection managementObjectCollection = null;
            try
            {
                managementObjectCollection = searcher.Get();
            }
            catch (Exception ex)
            {
                Log(ex.Message, "Error");
                return;
            }

            try
            {
                listViewProcesses.BeginUpdate();
            }
            catch { }

            foreach (ManagementObject result in managementObjectCollection)
            {
                Application.DoEvents();

                // Processes without an ExecutablePath value are left out of the list entirely.
                if (result["ExecutablePath"] != null)
                {
                    try
                    {
                        string exefile = result["ExecutablePath"].ToString();
                        string computername = result["CSName"].ToString();
                        string processExe = result["Name"].ToString();
                        string processId = result["ProcessId"].ToString();

                        ListViewItem itm = new ListViewItem(processExe);
                        itm.SubItems.Add(processId);
                        itm.SubItems.Add(exefile);

                        listViewProcesses.Items.Add(itm);
                    }
                    catch (Exception ex)
                    {
                        Log(ex.Message, "Error");
                    }
                }
            }


            try
            {
                listViewProcesses.EndUpdate();
            }
            catch { }


            foreach (ColumnHeader col in listViewProcesses.Columns)
            {
                // A width of -1 sizes each column to its widest item.
                col.Width = -1;
            }
            Log("The processes were read out successfully", "Success");
        }

        /// <summary>
        /// Lists remote services through WMI. As in GetProcesses, a failed connection is logged.
        /// </summary>
        public void GetServices(string hostName)
        {
            Log("Get services from <" + hostName + ">, please wait...", "Info");
            GetServicesHost = false;
            listViewServices.Items.Clear();

            //Set up remote credential
            ConnectionOptions options = new ConnectionOptions();

            //Set Remount on local machine with local user
            string curMachine = Environment.MachineName;
            // Same credential rule as GetProcesses: explicit credentials only for other hosts, and
            // none at all when current credentials are in use.
            if (hostName != curMachine && hostName != "localhost")
            {
                options.Username = userName;
                options.Password = userPassword;
                options.Authority = "ntlmdomain:" + domain;
            }

            if (UseCurCredentials)
            {
                options = null;
            }

            //Set up scope
            ManagementScope scope = new ManagementScope(@"\\" + hostName + @"\root\cimv2", options);
            try
            {
                scope.Connect();
            }
            catch (Exception ex)
            {
                Log(ex.Message, "Error");
                return;
            }

            ManagementPath path = new ManagementPath("Win32_Service");
            ManagementClass srv = new ManagementClass(scope, path, null);

            listViewServices.BeginUpdate();

            foreach (ManagementObject service in srv.GetInstances())
            {
                Application.DoEvents();

                try
                {
                    string serviceName = string.Empty;
                    string serviceDescription = string.Empty;
                    string serviceStatus = string.Empty;
                    string serviceStartType = string.Empty;
                    string serviceLogOnAs = string.Empty;

                    // Each property is read in its own try. A null value, such as a missing
                    // description, leaves only that cell empty instead of dropping the whole
                    // service.
                    try { serviceName = service.GetPropertyValue("DisplayName").ToString(); } catch { }
                    try { serviceDescription = service.GetPropertyValue("Description").ToString(); } catch { }
                    try { serviceStatus = service.GetPropertyValue("State").ToString(); } catch { }
                    try { serviceStartType = service.GetPropertyValue("StartMode").ToString(); } catch { }
                    try { serviceLogOnAs = service.GetPropertyValue("StartName").ToString(); } catch { }

                    ListViewItem itm = new ListViewItem(serviceName);
                    itm.SubItems.Add(serviceDescription);
                    itm.SubItems.Add(serviceStatus);
                    itm.SubItems.Add(serviceStartType);
                    itm.SubItems.Add(serviceLogOnAs);

                    listViewServices.Items.Add(itm);
                }
                catch (Exception ex)
                {
                    Log(ex.Message, "Error");
                }
            }

            listViewServices.EndUpdate();

            // "Startup Type" gets -2, which sizes it to its header text. "Description" keeps its
            // designer width of 180. Every other column is sized to its content with -1.
            foreach (ColumnHeader col in listViewServices.Columns)
            {
                Console.WriteLine(col.Text);
                if (col.Text == "Startup Type")
                {
                    col.Width = -2;
                }
                else if (col.Text != "Description")
                {
                    col.Width = -1;
                }


            }
            Log("The services were read out successfully", "Success");
        }

        /// <summary>
        /// Fills Item/Value rows from WMI for the CPU, computer system, logged-on user and
        /// operating system. Painting is suspended first, so the failed-connect return must call
        /// EndUpdate itself. Each section has its own try, so a failure in one is logged and the
        /// rest still run.
        /// </summary>
        public void GetSystemInformations(string hostName)
        {
            Log("Get system informations from <" + hostName + ">, please wait...", "Info");
            GetSystemInformationsHost = false;
            listViewSystemInformations.Items.Clear();
            listViewSystemInformations.BeginUpdate();

            //Set up remote credential
            ConnectionOptions options = new ConnectionOptions();

            //Set Remount on local machine with local user
            string curMachine = Environment.MachineName;
            if (hostName != curMachine && hostName != "localhost")
            {
                options.Username = userName;
                options.Password = userPassword;
                options.Authority = "ntlmdomain:" + domain;
            }

            if (UseCurCredentials)
            {
                options = null;
            }

            //Set up scope
            ManagementScope scope = new ManagementScope(@"\\" + hostName + @"\root\cimv2", options);

            //Try connect
            try
            {
                scope.Connect();
            }
            catch (Exception ex)
            {
                Log(ex.Message, "Error");
                listViewSystemInformations.EndUpdate();
                return;
            }



            #region CPU
            // Create query to read CPU and numbers of cores
            ObjectQuery query = new ObjectQuery("SELECT * FROM Win32_Processor");
            ManagementObjectSearcher searcher = new ManagementObjectSearcher(scope, query);

            try
            {
                // Each processor instance adds its own three rows, so a two-socket machine lists
                // the CPU rows twice.
                foreach (var queryObj in searcher.Get())
                {
                    //query the object for the data wanted

                    ListViewItem itm = new ListViewItem("CPU Name");
                    itm.SubItems.Add(queryObj["Name"].ToString());
                    listViewSystemInformations.Items.Add(itm);
                    itm = new ListViewItem("CPU Max ClockSpeed");
                    itm.SubItems.Add(queryObj["MaxClockSpeed"].ToString());
                    listViewSystemInformations.Items.Add(itm);
                    itm = new ListViewItem("CPU Number of Cores");
                    itm.SubItems.Add(queryObj["NumberOfCores"].ToString());
                    listViewSystemInformations.Items.Add(itm);
                }
            }
            catch (Exception ex)
            {
                Log(ex.Message, "Error");
            }

            #endregion

            #region WMI
            //Compsys
            query = new ObjectQuery("SELECT * FROM Win32_ComputerSystem");
            searcher = new ManagementObjectSearcher(scope, query);

            try
            {
                foreach (var queryObj in searcher.Get())
                {
                    ListViewItem itm = new ListViewItem("Manufacturer");
                    itm.SubItems.Add(queryObj["Manufacturer"].ToString());
                    listViewSystemInformations.Items.Add(itm);
                    itm = new ListViewItem("Domain");
                    itm.SubItems.Add(queryObj["Domain"].ToString());
                    listViewSystemInformations.Items.Add(itm);
                    itm = new ListViewItem("Model");
                    itm.SubItems.Add(queryObj["Model"].ToString());
                    listViewSystemInformations.Items.Add(itm);
                    itm = new ListViewItem("Computername");
                    itm.SubItems.Add(queryObj["Name"].ToString());
                    listViewSystemInformations.Items.Add(itm);
                }
            }
            catch (Exception ex)
            {
                Log(ex.Message, "Error");
            }
            #endregion

            #region Logged On Username

            // The owner of each explorer.exe process stands for a logged-on user. If none is
            // running, a single "No user" row is added.
            query = new ObjectQuery("Select * from Win32_Process where name = 'explorer.exe'");
            searcher = new ManagementObjectSearcher(scope, query);

            //Logged On User
            try
            {
                ManagementObjectCollection collection = searcher.Get();
                if (collection.Count == 0)
                {
                    ListViewItem itm = new ListViewItem("Logged On Username");
                    itm.SubItems.Add("No user is logged on to the destination computer.");
                    listViewSystemInformations.Items.Add(itm);
                }
                else
                {
                    foreach (ManagementObject obj in collection)
                    {
                        //If the user logged on this computer is found, return
                        string[] argList = { string.Empty };
                        // GetOwner fills the output array in place; its first element receives the
                        // user name. A return value of 0 means success, and each explorer.exe
                        // owned by a user adds one row.
                        if (Convert.ToInt32(obj.InvokeMethod("GetOwner", argList)) == 0)
                        {
                            ListViewItem itm = new ListViewItem("Logged On Username");
                            itm.SubItems.Add(argList[0].ToString());
                            listViewSystemInformations.Items.Add(itm);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Log(ex.Message, "Error");
            }

            #endregion

            #region OS
            try
            {
                ObjectQuery OSquery = new ObjectQuery("SELECT * FROM Win32_OperatingSystem");
                searcher = new ManagementObjectSearcher(scope, OSquery);

                foreach (var OSobj in searcher.Get())
                {
                    // WMI returns dates as DMTF strings, which are converted to local DateTime.
                    // OSLanguage is shown as its raw numeric code.
                    DateTime convDate = ManagementDateTimeConverter.ToDateTime(OSobj["LastBootupTime"] as string);

                    ListViewItem itm = new ListViewItem("Last Boot Up Time");
                    itm.SubItems.Add(convDate.ToString());
                    listViewSystemInformations.Items.Add(itm);
                    itm = new ListViewItem("OS Architecture");
                    itm.SubItems.Add(OSobj["OSArchitecture"].ToString());
                    listViewSystemInformations.Items.Add(itm);
                    itm = new ListViewItem("OS BuildNumber");
                    itm.SubItems.Add(OSobj["BuildNumber"].ToString());
                    listViewSystemInformations.Items.Add(itm);
                    itm = new ListViewItem("OS Caption");
                    itm.SubItems.Add(OSobj["Caption"].ToString());
                    listViewSystemInformations.Items.Add(itm);
                    itm = new ListViewItem("OS Language");
                    itm.SubItems.Add(OSobj["OSLanguage"].ToString());
                    listViewSystemInformations.Items.Add(itm);
                    itm = new ListViewItem("OS Version");
                    itm.SubItems.Add(OSobj["Version"].ToString());
                    listViewSystemInformations.Items.Add(itm);

                    convDate = ManagementDateTimeConverter.ToDateTime(OSobj["InstallDate"].ToString());
                    itm = new ListViewItem("OS InstallDate");
                    itm.SubItems.Add(convDate.ToString());
                    listViewSystemInformations.Items.Add(itm);
                }
            }
            catch (Exception ex)
            {
                Log(ex.Message, "Error");
            }
            #endregion

            // Reached on every path once the connection succeeded, because each section catches
            // its own errors.
            listViewSystemInformations.EndUpdate();
            Log("The system informations were read out successfully", "Success");
       }

        /// <summary>
        /// Reads the host's Windows Update history and lists each entry's title, date and result.
        /// Only the creation of the update session is caught; errors from the searcher calls
        /// propagate to the caller.
        /// </summary>
        public void GetWSUS(string hostName)
        {
            Log("Get WSUS patches from <" + hostName + ">, please wait...", "Info");
            GetWSUSHost = false;
            listViewWSUS.Items.Clear();

            //Set up remote credential
            ConnectionOptions options = new ConnectionOptions();

            //Set Remount on local machine with local user
            string curMachine = Environment.MachineName;
            if (hostName != curMachine && hostName != "localhost")
            {
                options.Username = userName;
                options.Password = userPassword;
                options.Authority = "ntlmdomain:" + domain;
            }

            if (UseCurCredentials)
            {
                options = null;
            }

            // GetTypeFromProgID with a server name yields a type whose activation creates the
            // Microsoft.Update.Session COM object on that host.
            Type session = System.Type.GetTypeFromProgID("Microsoft.Update.Session", hostName);
            UpdateSession objsession = null;
            try
            {
                objsession = (UpdateSession)Activator.CreateInstance(session);
            }
            catch (Exception ex)
            {
                Log(ex.Message, "Error");
                return;
            }

            IUpdateSearcher Searcher = objsession.CreateUpdateSearcher();
            int hiscount = Searcher.GetTotalHistoryCount();
            // Requests the whole history in one call: hiscount entries starting at index 0.
            IUpdateHistoryEntryCollection entry = Searcher.QueryHistory(0, hiscount);

            listViewWSUS.BeginUpdate();

            for (int i = 0; i < hiscount; ++i)
            {
                Application.DoEvents();
                ListViewItem itm = new ListViewItem(entry[i].Title.ToString());
                itm.SubItems.Add(entry[i].Date.ToString());
                // Result codes are OperationResultCode names, so removing "orc" turns
                // orcSucceededWithErrors into SucceededWithErrors.
                itm.SubItems.Add(entry[i].ResultCode.ToString().Replace("orc",""));
                listViewWSUS.Items.Add(itm);
            }
            listViewWSUS.EndUpdate();

            foreach (ColumnHeader col in listViewWSUS.Columns)
            {
                col.Width = -1;
            }
            Log("The WSUS patches were read out successfully", "Success");
        }

        private void treeViewHosts_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Only Host nodes connect, using the node's Name; group nodes are ignored. Tags are
            // compared as strings because SetAttributeValue restores them as strings.
            string nodeTag = treeViewHosts.SelectedNode.Tag.ToString();
            if (nodeTag == "Host")
            {
                string ComputerName = treeViewHosts.SelectedNode.Name;
                ConnectHost(ComputerName);
            }
        }

        //returns network connection status
        private static bool IsMachineUp(string hostName)
        {    
            //Should network connection be usable   
            bool machineUp = false;
            // Sends one ICMP echo with a 32-byte payload, DontFragment set and a 120 ms timeout;
            // only a Success reply counts. Hosts that drop pings or answer more slowly count as
            // offline, as do names that cannot be resolved (the exception path). ConnectHost stops
            // at that point.
            try
            {
                Application.DoEvents();
                Ping pingSender = new Ping();
                PingOptions options = new PingOptions();

                // Use the default Ttl value which is 128,
                // but change the fragmentation behavior.
                options.DontFragment = true;

                // Create a buffer of 32 bytes of data to be transmitted.
                string data = "aaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaa";
                byte[] buffer = Encoding.ASCII.GetBytes(data);
                int timeout = 120;
                PingReply reply = pingSender.Send(hostName, timeout, buffer, options);
                if (reply.Status == IPStatus.Success)
                {
                    machineUp = true;
                }
            }
            catch (Exception ex)
            {
                machineUp = false;
                Console.WriteLine(ex.Message);
            }



            return machineUp;
        }

        //Quote a value for use as a literal in an XPath expression
        private static string XPathLiteral(string value)
        {
            // XPath 1.0 literals have no escape character, so the delimiter is chosen from the
            // content. "abc" becomes 'abc', and "it's" becomes "it's" in double quotes. A value
            // containing both quote kinds, a'b"c, becomes concat('a',"'",'b"c').
            if (!value.Contains("'"))
            {
                return "'" + value + "'";
            }
            if (!value.Contains("\""))
            {
                return "\"" + value + "\"";
            }
            return "concat('" + value.Replace("'", "',\"'\",'") + "')";
        }
        
        /// <summary>
        /// Resolves the file for Action ("Install" or "Uninstall") of the selected package. It
        /// looks the identifier up in the local packages cache and tries Action.exe, then
        /// Action.cmd, in that package's Path. It returns null for an identifier not in the cache,
        /// an empty string when nothing is selected, and the bare folder when neither file exists.
        /// Callers reject all three cases with File.Exists.
        /// </summary>
        public string GetScriptingFrameworkActionPath(ListView listView, string Action)
        {
            string actionPath = string.Empty;

            foreach (ListViewItem itm in listView.SelectedItems)
            {
                string Identifier = itm.Text;

                XmlDocument xDoc = new XmlDocument();
                xDoc.Load(GlobalVar.AvaiblePackagesFile);
                // XPathLiteral quotes the identifier, so quote characters in it cannot end the
                // literal early.
                XmlNodeList xNList = xDoc.SelectNodes("/root/Packages/Package[@Identifier=" + XPathLiteral(Identifier) + "]");

                if (xNList.Count == 0)
                {
                    Log("The package with the identifier <" + Identifier + "> is not available", "Error");
                    return null;
                }

                foreach (XmlNode xNode in xNList)
                {
                    //Path from autoimport
                    actionPath = xNode["Path"].InnerText;
                    Console.WriteLine(xNode["Path"].InnerText);
                    // Example: with Path P, Action "Install" and only Install.cmd present, the
                    // result is P\Install.cmd. If several Package nodes share the identifier, the
                    // last one wins.
                    if (File.Exists(actionPath + "\\" + Action + ".exe"))
                    {
                        actionPath = actionPath + "\\" + Action + ".exe";
                    }
                    else if (File.Exists(actionPath + "\\" + Action + ".cmd"))
                    {
                        actionPath = actionPath + "\\" + Action + ".cmd";
                    }
                    else
                    {
                        if (Action == "Install")
                        {
                            Log("The installation file could not be found", "Error");
                        }
                        else
                        {
                            Log("The uninstallation file could not be found", "Error");
                        }

                    }

                    Log(Action + " location <" + actionPath + ">", "Info");
                }
            }

            return actionPath;
        }

        //Run install
        private void buttonSFAvaiblePackageInstall_Click(object sender, EventArgs e)
        {
            // File.Exists is false for null, empty and folder paths. An unknown package, a missing
            // file and an empty selection therefore all end here with one error.
            string actionPath = GetScriptingFrameworkActionPath(listViewSFAvailablePackages, "Install");

            if (!File.Exists(actionPath))
            {
                Log("The package could not be found: " + actionPath, "Error");
                return;
            }

            // Runs against GlobalVar.CurrentConnectedHostname, which is the host of the last
            // connect attempt.
            StartScriptingFrameworkRemoteHost(GlobalVar.CurrentConnectedHostname, actionPath, string.Empty);
        }

        /// <summary>
        /// Re-imports packages from the PackageSource share named in Settings.xml. An empty source
        /// opens the settings dialog instead, and a missing or inaccessible folder is logged. Both
        /// cases return without touching the cache file.
        /// </summary>
        public void ImportPackages()
        {

            //Get Settings.xml from %AppData%
            string SettingsFile = System.Environment.ExpandEnvironmentVariables("%AppData%\\_ScriptingFramework\\Remote Manager\\Settings.xml");
            XmlDocument xDoc = new XmlDocument();
            xDoc.Load(SettingsFile);
            string PackagePath = xDoc.SelectSingleNode("/root/Settings")["PackageSource"].InnerText;

            //Check whether the share is set, otherwise display the settings dialog
            if (PackagePath.Length == 0)
            {
                Log("First the package share has to be set", "Success");
                formSettings formSettings = new formSettings(this);
                formSettings.Show();
                return;
            }

            if (!Directory.Exists(PackagePath))
            {
                Log("The package path could not be found or no access", "Error");
                return;
            }


            //Delete file if exist
            if (File.Exists(GlobalVar.AvaiblePackagesFile))
            {
                // The cache file is removed before the import starts, so a failed import leaves no
                // cache behind.
                File.Delete(GlobalVar.AvaiblePackagesFile);
            }

            //Import packages into the listview and save it to a file
            ScriptingFramework Script = new ScriptingFramework();
            // The list view and tab page are assigned to static fields of ScriptingFramework
            // before its ImportPackages runs. The list and the filter dictionary are cleared here
            // first.
            ScriptingFramework.listViewSFAvailablePackages = listViewSFAvailablePackages;
            ScriptingFramework.tabPageSFAvailablePackages = tabPageSFAvailablePackages;
            listViewSFAvailablePackages.Items.Clear();
            GlobalVar.DictionarySFAvailableSoftware.Clear();

            Log("The import of the packages was started", "Info");
            Script.ImportPackages(PackagePath);
            // The logged count is the number of rows in the list after the import returns.
            int packagecount = listViewSFAvailablePackages.Items.Count;
            Log(packagecount + " packages were successfully imported", "Success");
        }

        private void toolStripButtonImportPackages_Click(object sender, EventArgs e)
        {
            // Disabled for the duration of the import and re-enabled when ImportPackages returns.
            toolStripButtonImportPackages.Enabled = false;
            ImportPackages();
            toolStripButtonImportPackages.Enabled = true;
        }

        private void toolStripTextBoxComputername_KeyUp(object sender, KeyEventArgs e)
        {
            // Compares the key name as text; "Return" is the Keys name of the Enter key. The label
            // follows the box even when it is empty, but only a non-empty name connects.
            if (e.KeyCode.ToString() == "Return")
            {


                string hostName = toolStripTextBoxComputername.Text;
                labelHostName.Text = hostName;
                if (hostName.Length == 0)
                {
                    return;
                }
                ConnectHost(hostName);


            }

        }

        private void toolStripButtonAbout_Click(object sender, EventArgs e)
        {
            FormAbout FormAbout = new FormAbout();


            // Shown modally.
            FormAbout.ShowDialog();

        }

        private void buttonInstalledPackagesInstall_Click(object sender, EventArgs e)
        {
            // Same flow as the Available tab's Install, but using the selection in the Installed
            // list.
            string actionPath = GetScriptingFrameworkActionPath(listViewSFInstalledPackages, "Install");

            if (!File.Exists(actionPath))
            {
                Log("The package could not be found: " + actionPath, "Error");
                return;
            }

            StartScriptingFrameworkRemoteHost(GlobalVar.CurrentConnectedHostname, actionPath, string.Empty);
        }


        private void tabControlMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Loads a page's data when it is selected, for the host of the last connect attempt.
            // Processes, services, system data and WSUS load once per connect through their flags.
            // The Scripting Framework page reads the host's registry on every visit.
            if (tabControlMain.SelectedTab.Name == "tabPageProcesses")
            {
                if (GetProcessHost)
                {
                    GetProcesses(GlobalVar.CurrentConnectedHostname);
                }
            }

            else if (tabControlMain.SelectedTab.Name == "tabPageServices")
            {
                if (GetServicesHost)
                {
                    GetServices(GlobalVar.CurrentConnectedHostname);
                }
            }
            else if (tabControlMain.SelectedTab.Name == "tabPageScriptingFramework")
            {
                GetPackagesFromClient(GlobalVar.CurrentConnectedHostname);
            }
            else if (tabControlMain.SelectedTab.Name == "tabPageSystemInformations")
            {
                if (GetSystemInformationsHost)
                {
                    GetSystemInformations(GlobalVar.CurrentConnectedHostname);
                }
            }
            else if (tabControlMain.SelectedTab.Name == "tabPageWSUS")
            {
                if (GetWSUSHost)
                {
                    GetWSUS(GlobalVar.CurrentConnectedHostname);
                }
            }
        }

        private void buttonProcessesRefresh_Click(object sender, EventArgs e)
        {
            GetProcesses(GlobalVar.CurrentConnectedHostname);
        }

        private void tabControlMain_Selecting(object sender, TabControlCancelEventArgs e)
        {
            // Disabled pages cannot be entered, and the user is told to connect first. Cancel
            // takes the inverse of Enabled, which is always true inside this branch.
            if (e.TabPage.Enabled == false)
            {
                e.Cancel = !e.TabPage.Enabled;
                MessageBox.Show("You need to connect to activate this tab.", "Connection", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
        }

        private void buttonServicesRefresh_Click(object sender, EventArgs e)
        {
            GetServices(GlobalVar.CurrentConnectedHostname);
        }

        private void toolStripButtonAddHost_Click(object sender, EventArgs e)
        {
            // The tree is saved to GlobalVar.TreeNodeFile after the dialog closes, whatever the
            // dialog did.
            FormAddHost dialog = new FormAddHost(this);
            dialog.ShowDialog();

            SerializeTreeView(treeViewHosts, GlobalVar.TreeNodeFile);
        }

        private void toolStripButtonAddGroup_Click(object sender, EventArgs e)
        {
            // Same save-after-dialog step as Add Host. The toolbar button for this handler is
            // hidden by the designer.
            FormAddGroup dialog = new FormAddGroup(this);
            dialog.ShowDialog();
            SerializeTreeView(treeViewHosts, GlobalVar.TreeNodeFile);
        }

        private void SaveNodes(TreeNodeCollection nodesCollection, XmlTextWriter textWriter)
        {
            // Writes each node as a node element with name, text and imageindex attributes, plus
            // tag when one is set, and nests its children recursively in tree order. A node
            // without children becomes an empty element, which DeserializeTreeView's
            // isEmptyElement handling expects. SelectedImageIndex is not written; loading sets it
            // equal to ImageIndex.
            Debug.Assert(textWriter != null);

            for (int i = 0; i < nodesCollection.Count; i++)
            {
                TreeNode treeNode = nodesCollection[i];
                textWriter.WriteStartElement(XmlNodeTag);
                textWriter.WriteAttributeString(XmlNodeNameAtt, treeNode.Name);
                textWriter.WriteAttributeString(XmlNodeTextAtt, treeNode.Text);
                textWriter.WriteAttributeString(XmlNodeImageIndexAtt, treeNode.ImageIndex.ToString());

                if (treeNode.Tag != null)
                {
                    textWriter.WriteAttributeString(XmlNodeTagAtt, treeNode.Tag.ToString());
                }

                if (treeNode.Nodes.Count > 0)
                {
                    SaveNodes(treeNode.Nodes, textWriter);
                }

                textWriter.WriteEndElement();
            }
        }

        private void SetAttributeValue(TreeNode node, string propertyName, string value)
        {
            // Maps one saved attribute onto a node; unknown attribute names are ignored.
            // imageindex sets both ImageIndex and SelectedImageIndex, and int.Parse throws on
            // non-numeric text. The tag comes back as a string.
            if (propertyName == XmlNodeTextAtt)
            {
                node.Text = value;
            }
            else if (propertyName == XmlNodeNameAtt)
            {
                node.Name = value;
            }
            else if (propertyName == XmlNodeImageIndexAtt)
            {
                node.ImageIndex = int.Parse(value);
                node.SelectedImageIndex = int.Parse(value);
            }
            else if (propertyName == XmlNodeTagAtt)
            {
                node.Tag = value;
            }
        }

        public void DeserializeTreeView(TreeView treeView, string fileName)
        {
            // Rebuilds the tree from the XML file in a single streaming pass, with treeNode
            // holding the current parent. The outer TreeView element is not a node element and is
            // skipped, so top-level node elements become roots.
            XmlTextReader textReader = null;

            try
            {
                // Disabling repainting of the TreeView until all the nodes have been read
                treeView.BeginUpdate();

                // Set XmlTextReader to read the XML file containing all the node
                // information to populate our TreeView.
                // XmlTextReader reads text XML data
                textReader = new XmlTextReader(fileName);

                TreeNode treeNode = null;
                while (textReader.Read())
                {
                    // If node Element, read all attributes, recreate the node and
                    // add it to the TreeView.
                    if (textReader.NodeType == XmlNodeType.Element)
                    {
                        if (textReader.Name == XmlNodeTag)
                        {
                            TreeNode newTreeNode = new TreeNode();
                            // Read before the attributes are visited, because MoveToAttribute
                            // moves the reader off the element itself.
                            bool isEmptyElement = textReader.IsEmptyElement;
                            int attributeCount = textReader.AttributeCount;

                            if (attributeCount > 0)
                            {
                                for (int i = 0; i < attributeCount; i++)
                                {
                                    textReader.MoveToAttribute(i);
                                    SetAttributeValue(newTreeNode, textReader.Name, textReader.Value);
                                }
                            }

                            // Add the node to the parent node, or to the TreeView
                            // if it has no parent.
                            if (treeNode != null)
                            {
                                treeNode.Nodes.Add(newTreeNode);
                            }
                            else
                            {
                                treeView.Nodes.Add(newTreeNode);
                            }

                            // An empty element has no matching EndElement, so it must not become
                            // the parent; otherwise the next sibling would be nested under it.
                            if (!isEmptyElement)
                            {
                                treeNode = newTreeNode;
                            }
                        }
                    }
                    // If EndElement, go to the parent node.
                    else if (textReader.NodeType == XmlNodeType.EndElement)
                    {
                        if (textReader.Name == XmlNodeTag)
                        {
                            // For a root node Parent is null, so the next node element is added at
                            // the top level again.
                            treeNode = treeNode.Parent;
                        }
                    }
                    // Skip if XMLDeclaration.
                    else if (textReader.NodeType == XmlNodeType.XmlDeclaration)
                    {
                        continue;
                    }
                    // Stop if None.
                    else if (textReader.NodeType == XmlNodeType.None)
                    {
                        return;
                    }
                    // If Text, add it as a child node.
                    else if (textReader.NodeType == XmlNodeType.Text)
                    {
                        // Text content inside a node element becomes a child node whose text is
                        // that value.
                        treeNode.Nodes.Add(textReader.Value);
                    }
                }
            }
            finally
            {
                // Enabling repainting of the TreeView after all the nodes have been read.
                treeView.EndUpdate();
                textReader.Close();
            }
        }

        public void SerializeTreeView(TreeView treeView, string fileName)
        {
            // Overwrites the file with a UTF-16 document whose TreeView root holds the node
            // elements written by SaveNodes. Add and delete call this after each change so the
            // tree persists.
            XmlTextWriter textWriter = new XmlTextWriter(fileName, Encoding.Unicode);

            // Write the Xml declaration. The attributes are case sensitive.
            textWriter.WriteStartDocument();

            // Write the root element
            textWriter.WriteStartElement("TreeView");
            SaveNodes(treeView.Nodes, textWriter);
            textWriter.WriteEndElement();

            textWriter.Close();
        }

        private void clearEventsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Clears only the on-screen events; Log writes nowhere else.
            listViewEvents.Items.Clear();
        }

        private void treeViewHosts_AfterSelect(object sender, TreeViewEventArgs e)
        {

        }

        private void toolStripButtonDeleteHost_Click(object sender, EventArgs e)
        {
            // Removes the selected node together with its children, then saves the tree. The
            // button is enabled by clicking a Host node and disabled by clicking any other node.
            treeViewHosts.SelectedNode.Remove();
            SerializeTreeView(treeViewHosts, GlobalVar.TreeNodeFile);
        }

        private void toolStripButtonConnect_Click(object sender, EventArgs e)
        {
            // Uses the node's Text here, whereas the double-click handler connects by the node's
            // Name.
            string ComputerName = treeViewHosts.SelectedNode.Text;

            if (ComputerName.Length == 0)
            {
                return;
            }

            ConnectHost(ComputerName);
        }

        private void toolStripTextBoxComputername_TextChanged(object sender, EventArgs e)
        {
            // Any edit of the typed name locks the data pages again and shows the typed name. Data
            // from a previous host cannot be reached until the new name is connected, while the
            // Actions controls stay usable for it.
            labelHostName.Text = toolStripTextBoxComputername.Text;
            DisableTabPages();

            //Enable button
            comboBoxActions.Enabled = true;
            labelActions.Enabled = true;
            buttonRunAction.Enabled = true;
        }

        private void treeViewHosts_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Host nodes enable Connect, Delete Host and the Actions controls, and a click on a
            // different host also locks the data pages. Other nodes disable those controls and
            // reset the label. Tag must be non-null, which holds for nodes created in
            // formMain_Shown and nodes loaded with a tag attribute.
            if (e.Node.Tag.ToString() == "Host")
            {
                if (e.Node.Name != labelHostName.Text)
                {
                    DisableTabPages();
                    labelHostName.Text = e.Node.Name;
                }

                toolStripButtonDeleteHost.Enabled = true;
                toolStripButtonConnect.Enabled = true;

                //Enable button
                comboBoxActions.Enabled = true;
                labelActions.Enabled = true;
                buttonRunAction.Enabled = true;

            }
            else
            {
                toolStripButtonDeleteHost.Enabled = false;
                toolStripButtonConnect.Enabled = false;
                labelHostName.Text = "There is no host selected";

                //Disable button
                comboBoxActions.Enabled = false;
                labelActions.Enabled = false;
                buttonRunAction.Enabled = false;
            }
        }

        private void buttonRunAction_Click(object sender, EventArgs e)
        {
            //Get actions
            XmlDocument xDoc = new XmlDocument();
            //Load actions from machine settings file
            xDoc.Load(GlobalVar.MachineSettingsFile);
            // Runs the selected action locally, looked up by name in the machine settings file.
            // The process is started without waiting, and every entry whose name matches is run.
            XmlNodeList xNList = xDoc.SelectNodes("/Settings/Actions/*");

            foreach (XmlNode Action in xNList)
            {
                string Name = Action.Attributes["Name"].Value;
                if (comboBoxActions.Text == Name)
                {
                    Log("Start action <" + Name + "> for <" + labelHostName.Text + ">", "Info");
                    string actionPath = Action["Path"].InnerText;
                    string actionArguments = Action["Arguments"].InnerText;
                    // Example: arguments "/c ping $($Computername)" with the label showing PC01
                    // become "/c ping PC01". The label, not CurrentConnectedHostname, supplies the
                    // name.
                    actionArguments = actionArguments.Replace("$($Computername)", labelHostName.Text);

                    try
                    {
                        Process myProcess = new Process();
                        myProcess.StartInfo.FileName = actionPath;
                        myProcess.StartInfo.Arguments = actionArguments;
                        myProcess.Start();
                        Log("The action has been executed", "Success");
                    }
                    catch (Exception ex)
                    {
                        Log("Path: " + actionPath, "Info");
                        Log("Arguments: " + actionArguments, "Info");
                        Log(ex.Message, "Error");
                    }

                }
            }
        }

        private void buttonSFInstallAgain_Click(object sender, EventArgs e)
        {
            // Installs a package again that the inventory reports as uninstalled, resolving its
            // Install file through the packages cache.
            string actionPath = GetScriptingFrameworkActionPath(listViewSFUninstalledPackages, "Install");

            if (!File.Exists(actionPath))
            {
                Log("The package could not be found: " + actionPath, "Error");
                return;
            }

            StartScriptingFrameworkRemoteHost(GlobalVar.CurrentConnectedHostname, actionPath, string.Empty);
        }

        private void buttonInstalledPackagesUninstall_Click(object sender, EventArgs e)
        {
            string actionPath = GetScriptingFrameworkActionPath(listViewSFInstalledPackages, "Uninstall");

            if (!File.Exists(actionPath))
            {
                Log("The package could not be found: " + actionPath, "Error");
                return;
            }

            StartScriptingFrameworkRemoteHost(GlobalVar.CurrentConnectedHostname, actionPath, string.Empty);
        }

        private void buttonInstalledPackagesRepair_Click(object sender, EventArgs e)
        {
            // Both files are resolved up front. A missing uninstall file stops before anything
            // runs, while a missing install file stops only after the uninstall has run.
            string actionPathUninstall = GetScriptingFrameworkActionPath(listViewSFInstalledPackages, "Uninstall");
            string actionPathInstall = GetScriptingFrameworkActionPath(listViewSFInstalledPackages, "Install");


            if (!File.Exists(actionPathUninstall))
            {
                Log("The package could not be found: " + actionPathUninstall, "Error");
                return;
            }

            StartScriptingFrameworkRemoteHost(GlobalVar.CurrentConnectedHostname, actionPathUninstall, string.Empty);

            //Wait till process is finish before install the file
            do
            {
                // Runs at least once, for 200 ms. After a PSExec launch the call above has already
                // blocked until exit and the worker is idle, so the loop ends. After a
                // scheduled-task launch it waits until the worker has seen the remote process end.
                Thread.Sleep(200);
                Application.DoEvents();
            }
            while (backgroundWorker1.IsBusy);


            if (!File.Exists(actionPathInstall))
            {
                Log("The package could not be found: " + actionPathInstall, "Error");
                return;
            }

            StartScriptingFrameworkRemoteHost(GlobalVar.CurrentConnectedHostname, actionPathInstall, string.Empty);
        }

        private void buttonWSUSRefresh_Click(object sender, EventArgs e)
        {
            GetWSUS(GlobalVar.CurrentConnectedHostname);
        }

        private void buttonSCCMRunAcction_Click(object sender, EventArgs e)
        {
            // Each entry triggers one Configuration Manager client schedule on the host through
            // wmic, calling TriggerSchedule on sms_client in root\ccm with that entry's schedule
            // identifier. wmic's exit code decides which message is logged. Since StartProcess
            // returns 0 when wmic cannot be started, that case is logged as success too.
            int ReturnCode = 0;

            //https://docs.microsoft.com/en-us/sccm/core/clients/manage/client-notification/trigger-configuration-manager-actions#bkmk_availableactions
            //https://docs.microsoft.com/en-us/sccm/core/clients/manage/client-notification/configuration-manager-triggers-reference
            if (comboBoxSCCMAction.Text == "Application Deployment Evaluation Cycle")
            {
                ReturnCode = StartProcess("wmic.exe", "/node:\"" + GlobalVar.CurrentConnectedHostname + "\"" + "/namespace:\\\\root\\ccm path sms_client CALL TriggerSchedule \"{00000000-0000-0000-0000-000000000121}\" /NOINTERACTIVE");
            }
            else if (comboBoxSCCMAction.Text == "Discovery Data Collection Cycle")
            {
                ReturnCode = StartProcess("wmic.exe", "/node:\"" + GlobalVar.CurrentConnectedHostname + "\"" + "/namespace:\\\\root\\ccm path sms_client CALL TriggerSchedule \"{00000000-0000-0000-0000-000000000003}\" /NOINTERACTIVE");
            }
            else if (comboBoxSCCMAction.Text == "File Collection Cycle")
            {
                ReturnCode = StartProcess("wmic.exe", "/node:\"" + GlobalVar.CurrentConnectedHostname + "\"" + "/namespace:\\\\root\\ccm path sms_client CALL TriggerSchedule \"{00000000-0000-0000-0000-000000000010}\" /NOINTERACTIVE");
            }
            else if (comboBoxSCCMAction.Text == "Hardware Inventory Cycle")
            {
                ReturnCode = StartProcess("wmic.exe", "/node:\"" + GlobalVar.CurrentConnectedHostname + "\"" + "/namespace:\\\\root\\ccm path sms_client CALL TriggerSchedule \"{00000000-0000-0000-0000-000000000001}\" /NOINTERACTIVE");
            }
            else if (comboBoxSCCMAction.Text == "Machine Policy Retrieval and Evaluation Cycle")
            {
                ReturnCode = StartProcess("wmic.exe", "/node:\"" + GlobalVar.CurrentConnectedHostname + "\"" + "/namespace:\\\\root\\ccm path sms_client CALL TriggerSchedule \"{00000000-0000-0000-0000-000000000021}\" /NOINTERACTIVE");

                // This entry runs two schedules; the second runs only if the first returned 0.
                if (ReturnCode == 0)
                {
                    ReturnCode = StartProcess("wmic.exe", "/node:\"" + GlobalVar.CurrentConnectedHostname + "\"" + "/namespace:\\\\root\\ccm path sms_client CALL TriggerSchedule \"{00000000-0000-0000-0000-000000000022}\" /NOINTERACTIVE");
                }

            }
            else if (comboBoxSCCMAction.Text == "Send Unsent State Messages")
            {
                ReturnCode = StartProcess("wmic.exe", "/node:\"" + GlobalVar.CurrentConnectedHostname + "\"" + "/namespace:\\\\root\\ccm path sms_client CALL TriggerSchedule \"{00000000-0000-0000-0000-000000000111}\" /NOINTERACTIVE");
            }
            else if (comboBoxSCCMAction.Text == "Software Inventory Cycle")
            {
                ReturnCode = StartProcess("wmic.exe", "/node:\"" + GlobalVar.CurrentConnectedHostname + "\"" + "/namespace:\\\\root\\ccm path sms_client CALL TriggerSchedule \"{00000000-0000-0000-0000-000000000002}\" /NOINTERACTIVE");
            }
            else if (comboBoxSCCMAction.Text == "Software Metering Usage Report Cycle")
            {
                ReturnCode = StartProcess("wmic.exe", "/node:\"" + GlobalVar.CurrentConnectedHostname + "\"" + "/namespace:\\\\root\\ccm path sms_client CALL TriggerSchedule \"{00000000-0000-0000-0000-000000000031}\" /NOINTERACTIVE");
            }
            else if (comboBoxSCCMAction.Text == "Software Updates Deployment Evaluation Cycle")
            {
                ReturnCode = StartProcess("wmic.exe", "/node:\"" + GlobalVar.CurrentConnectedHostname + "\"" + "/namespace:\\\\root\\ccm path sms_client CALL TriggerSchedule \"{00000000-0000-0000-0000-000000000114}\" /NOINTERACTIVE");
            }
            else if (comboBoxSCCMAction.Text == "Software Updates Scan Cycle")
            {
                ReturnCode = StartProcess("wmic.exe", "/node:\"" + GlobalVar.CurrentConnectedHostname + "\"" + "/namespace:\\\\root\\ccm path sms_client CALL TriggerSchedule \"{00000000-0000-0000-0000-000000000113}\" /NOINTERACTIVE");
            }
            else if (comboBoxSCCMAction.Text == "State Message Cache Cleanup")
            {
                ReturnCode = StartProcess("wmic.exe", "/node:\"" + GlobalVar.CurrentConnectedHostname + "\"" + "/namespace:\\\\root\\ccm path sms_client CALL TriggerSchedule \"{00000000-0000-0000-0000-000000000112}\" /NOINTERACTIVE");
            }
            else if (comboBoxSCCMAction.Text == "Windows Installer Source List Update Cycle")
            {
                ReturnCode = StartProcess("wmic.exe", "/node:\"" + GlobalVar.CurrentConnectedHostname + "\"" + "/namespace:\\\\root\\ccm path sms_client CALL TriggerSchedule \"{00000000-0000-0000-0000-000000000032}\" /NOINTERACTIVE");
            }

            // A text that matched no entry leaves ReturnCode at 0. The combo is a fixed drop-down
            // list, so its text is always one of the entries above.
            if (ReturnCode == 0)
            {
                Log("The action <" + comboBoxSCCMAction.Text + "> was accomplished successfully", "Success");
            }
            else
            {
                Log("The action <" + comboBoxSCCMAction.Text + "> could not be performed. Error Code: " + ReturnCode.ToString(), "Error");
            }
        }

        public void CloseRemoteProcess(string hostName)
        {


            //Set up remote credential
            ConnectionOptions options = new ConnectionOptions();

            //Set Remount on local machine with local user
            string curMachine = Environment.MachineName;
            // Same credential rule as the other WMI readers: explicit credentials only for other
            // hosts, and null options with current credentials.
            if (hostName != curMachine && hostName != "localhost")
            {
                options.Username = userName;
                options.Password = userPassword;
                options.Authority = "ntlmdomain:" + domain;
            }

            if (UseCurCredentials)
            {
                options = null;
            }

            ManagementScope scope = new ManagementScope(@"\\" + hostName + @"\root\cimv2", options);
            try
            {
                scope.Connect();
            }
            catch (Exception ex)
            {
                Log(ex.Message, "Error");
                return;
            }

            // Terminates each process selected in the Processes list through WMI, taking the ID
            // from the second column. The first failure is logged and skips the remaining
            // selections. An ID that no longer exists matches nothing and is still logged as
            // ended.
            foreach (ListViewItem itm in listViewProcesses.SelectedItems)
            {
                string processId = itm.SubItems[1].Text;

                Log("Close process with id <" + processId + ">", "Info");

                try
                {
                    // Parsing to uint first keeps non-numeric text out of the WQL query string.
                    uint pid = uint.Parse(processId);
                    SelectQuery query = new SelectQuery(@"select * from Win32_process where ProcessId = " + pid.ToString());
                    using (ManagementObjectSearcher searcher = new ManagementObjectSearcher(scope, query))
                    {
                        foreach (ManagementObject process in searcher.Get())
                        {
                            process.InvokeMethod("Terminate", null);
                        }
                    }
                }
                catch (Exception ex)
                {
                    Log(ex.Message, "Error");
                    return;
                }

                Log("The process with id <" + processId + "> has ended", "Success");
            }
        }

        private void buttonEndTask_Click(object sender, EventArgs e)
        {
            // The list is reloaded afterwards so the ended processes disappear from it.
            CloseRemoteProcess(GlobalVar.CurrentConnectedHostname);

            GetProcesses(GlobalVar.CurrentConnectedHostname);
        }

        private void textBoxFilterAvailablePackages_TextChanged(object sender, EventArgs e)
        {
            // Rebuilds the Available list from DictionarySFAvailableSoftware, matching the display
            // name case-insensitively. The placeholder "Filter" is ignored, and an empty text
            // matches every package. The text is stored in GlobalVar.SFPackageFilter so the other
            // package tabs pick it up.
            if (textBoxFilterAvailablePackages.Text != "Filter")
            {
                GlobalVar.SFPackageFilter = textBoxFilterAvailablePackages.Text;
                textBoxFilterAvailablePackages.ForeColor = System.Drawing.SystemColors.WindowText;
                // Sorting is off while rows are added, so the list does not re-sort on each
                // insert; the new sorter on column 1 then sorts once. After this, the
                // lvwColumnSorter field refers to this list's sorter only.
                listViewSFAvailablePackages.Sorting = SortOrder.None;
                listViewSFAvailablePackages.BeginUpdate();

                listViewSFAvailablePackages.Items.Clear();
                foreach (var kvp in GlobalVar.DictionarySFAvailableSoftware)
                {
                    string Ident = kvp.Key;
                    string DisplayName = kvp.Value;

                    if (DisplayName.ToUpper().Contains(textBoxFilterAvailablePackages.Text.ToUpper()))
                    {
                        ListViewItem itm = new ListViewItem(Ident);
                        itm.SubItems.Add(DisplayName);
                        listViewSFAvailablePackages.Items.Add(itm);
                    }
                }
                listViewSFAvailablePackages.Sorting = SortOrder.Ascending;



                lvwColumnSorter = new ListViewColumnSorter();
                lvwColumnSorter.SortColumn = 1;
                lvwColumnSorter.Order = SortOrder.Ascending;
                this.listViewSFAvailablePackages.ListViewItemSorter = lvwColumnSorter;

                //Sort
                listViewSFAvailablePackages.Sort();
                listViewSFAvailablePackages.EndUpdate();
            }
        }

        private void textBoxFilterAvailablePackages_Enter(object sender, EventArgs e)
        {
            // Clearing the placeholder raises TextChanged with "", which stores an empty shared
            // filter and lists every package.
            if (textBoxFilterAvailablePackages.Text == "Filter")
            {
                textBoxFilterAvailablePackages.Text = "";
                textBoxFilterAvailablePackages.ForeColor = System.Drawing.SystemColors.WindowText;
            }
        }

        private void textBoxFilterAvailablePackages_Leave(object sender, EventArgs e)
        {
            // Restoring the placeholder raises TextChanged with "Filter", which the handler
            // ignores, so the list keeps its current rows.
            if (textBoxFilterAvailablePackages.Text == "")
            {
                textBoxFilterAvailablePackages.Text = "Filter";
                textBoxFilterAvailablePackages.ForeColor = System.Drawing.SystemColors.GrayText;
            }
        }



        public void OpenPackageFolder(ListView CurrentlistView)
        {
            // Opens Explorer on the cache Path of each selected package. Identifiers missing from
            // the cache and folders that do not exist are logged. The context menus of all three
            // package lists call this.
            foreach (ListViewItem itm in CurrentlistView.SelectedItems)
            {
                string Identifier = itm.Text;

                XmlDocument xDoc = new XmlDocument();
                xDoc.Load(GlobalVar.AvaiblePackagesFile);
                XmlNodeList xNList = xDoc.SelectNodes("/root/Packages/Package[@Identifier=" + XPathLiteral(Identifier) + "]");

                if (xNList.Count == 0)
                {
                    Log("The package with the identifier <" + Identifier + "> is not available", "Error");
                }

                foreach (XmlNode xNode in xNList)
                {
                    //Path from autoimport
                    string actionPath = xNode["Path"].InnerText;

                    Console.WriteLine(actionPath);
                    if (Directory.Exists(actionPath))
                    {
                        Process proci = new Process();
                        proci.StartInfo.FileName = @"explorer.exe";
                        proci.StartInfo.Arguments = actionPath;
                        proci.Start();
                    }
                    else
                    {
                        Log("The package could not be found: " + actionPath, "Error");
                    }
                }
            }
        }

        private void openPackageFolderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenPackageFolder(listViewSFAvailablePackages);
        }

        private void buttonRefreshSystemInformations_Click(object sender, EventArgs e)
        {
            GetSystemInformations(GlobalVar.CurrentConnectedHostname);
        }

        private void textBoxFilterUninstalledPackages_Enter(object sender, EventArgs e)
        {
            // Same placeholder handling as the Available filter box, here for the uninstalled
            // list.
            if (textBoxFilterUninstalledPackages.Text == "Filter")
            {
                textBoxFilterUninstalledPackages.Text = "";
                textBoxFilterUninstalledPackages.ForeColor = System.Drawing.SystemColors.WindowText;
            }
        }

        private void textBoxFilterUninstalledPackages_Leave(object sender, EventArgs e)
        {
            if (textBoxFilterUninstalledPackages.Text == "")
            {
                textBoxFilterUninstalledPackages.Text = "Filter";
                textBoxFilterUninstalledPackages.ForeColor = System.Drawing.SystemColors.GrayText;
            }
        }

        private void textBoxFilterUninstalledPackages_TextChanged(object sender, EventArgs e)
        {
            // Same as the Available filter, but for DictionarySFUninstalledSoftware.
            // GetPackagesFromClient applies the same box text when it reloads from the host.
            if (textBoxFilterUninstalledPackages.Text != "Filter")
            {
                GlobalVar.SFPackageFilter = textBoxFilterUninstalledPackages.Text;
                textBoxFilterUninstalledPackages.ForeColor = System.Drawing.SystemColors.WindowText;
                listViewSFUninstalledPackages.Sorting = SortOrder.None;
                listViewSFUninstalledPackages.BeginUpdate();

                listViewSFUninstalledPackages.Items.Clear();
                foreach (var kvp in GlobalVar.DictionarySFUninstalledSoftware)
                {
                    string Ident = kvp.Key;
                    string DisplayName = kvp.Value;

                    if (DisplayName.ToUpper().Contains(textBoxFilterUninstalledPackages.Text.ToUpper()))
                    {
                        ListViewItem itm = new ListViewItem(Ident);
                        itm.SubItems.Add(DisplayName);
                        listViewSFUninstalledPackages.Items.Add(itm);
                    }
                }
                listViewSFUninstalledPackages.Sorting = SortOrder.Ascending;



                lvwColumnSorter = new ListViewColumnSorter();
                lvwColumnSorter.SortColumn = 1;
                lvwColumnSorter.Order = SortOrder.Ascending;
                this.listViewSFUninstalledPackages.ListViewItemSorter = lvwColumnSorter;

                //Sort
                listViewSFUninstalledPackages.Sort();
                listViewSFUninstalledPackages.EndUpdate();
            }
        }

        private void textBoxFilterInstalledPackages_Enter(object sender, EventArgs e)
        {
            // Same placeholder handling as the Available filter box, here for the installed list.
            if (textBoxFilterInstalledPackages.Text == "Filter")
            {
                textBoxFilterInstalledPackages.Text = "";
                textBoxFilterInstalledPackages.ForeColor = System.Drawing.SystemColors.WindowText;
            }
        }

        private void textBoxFilterInstalledPackages_Leave(object sender, EventArgs e)
        {
            if (textBoxFilterInstalledPackages.Text == "")
            {
                textBoxFilterInstalledPackages.Text = "Filter";
                textBoxFilterInstalledPackages.ForeColor = System.Drawing.SystemColors.GrayText;
            }
        }

        private void textBoxFilterInstalledPackages_TextChanged(object sender, EventArgs e)
        {
            // Same as the Available filter, but for DictionarySFInstalledSoftware. The tab title
            // keeps the unfiltered total set by GetPackagesFromClient.
            if (textBoxFilterInstalledPackages.Text != "Filter")
            {
                GlobalVar.SFPackageFilter = textBoxFilterInstalledPackages.Text;
                textBoxFilterInstalledPackages.ForeColor = System.Drawing.SystemColors.WindowText;
                listViewSFInstalledPackages.Sorting = SortOrder.None;
                listViewSFInstalledPackages.BeginUpdate();

                listViewSFInstalledPackages.Items.Clear();
                foreach (var kvp in GlobalVar.DictionarySFInstalledSoftware)
                {
                    string Ident = kvp.Key;
                    string DisplayName = kvp.Value;

                    if (DisplayName.ToUpper().Contains(textBoxFilterInstalledPackages.Text.ToUpper()))
                    {
                        ListViewItem itm = new ListViewItem(Ident);
                        itm.SubItems.Add(DisplayName);
                        listViewSFInstalledPackages.Items.Add(itm);
                    }
                }
                listViewSFInstalledPackages.Sorting = SortOrder.Ascending;



                lvwColumnSorter = new ListViewColumnSorter();
                lvwColumnSorter.SortColumn = 1;
                lvwColumnSorter.Order = SortOrder.Ascending;
                this.listViewSFInstalledPackages.ListViewItemSorter = lvwColumnSorter;

                //Sort
                listViewSFInstalledPackages.Sort();
                listViewSFInstalledPackages.EndUpdate();
            }
        }

        private void toolStripMenuopenPackageUninstallFolder_Click(object sender, EventArgs e)
        {
            OpenPackageFolder(listViewSFUninstalledPackages);
        }

        private void toolStripMenuopenPackageInstallFolder_Click(object sender, EventArgs e)
        {
            OpenPackageFolder(listViewSFInstalledPackages);
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            // Clipboard.SetText throws ArgumentNullException for an empty string, which the label
            // holds after the computer-name box is cleared.
            Clipboard.SetText(labelHostName.Text);
        }

        private void tabControlScriptingFramework_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Copies the shared filter into all three boxes. Each assignment that changes a box's
            // text raises that box's TextChanged, so every list is refiltered with the same value.
            textBoxFilterInstalledPackages.Text = GlobalVar.SFPackageFilter;
            textBoxFilterUninstalledPackages.Text = GlobalVar.SFPackageFilter;
            textBoxFilterAvailablePackages.Text = GlobalVar.SFPackageFilter;
        }

        private void buttonUninstallAvailablePackages_Click(object sender, EventArgs e)
        {
            // Runs the Uninstall file of a package selected in the Available list, whatever its
            // state on the host.
            string actionPath = GetScriptingFrameworkActionPath(listViewSFAvailablePackages, "Uninstall");

            if (!File.Exists(actionPath))
            {
                Log("The package could not be found: " + actionPath, "Error");
                return;
            }

            StartScriptingFrameworkRemoteHost(GlobalVar.CurrentConnectedHostname, actionPath, string.Empty);
        }

        private void buttonSFUninstallAgain_Click(object sender, EventArgs e)
        {
            // Runs Uninstall again for a package the inventory already reports as uninstalled.
            string actionPath = GetScriptingFrameworkActionPath(listViewSFUninstalledPackages, "Uninstall");

            if (!File.Exists(actionPath))
            {
                Log("The package could not be found: " + actionPath, "Error");
                return;
            }

            StartScriptingFrameworkRemoteHost(GlobalVar.CurrentConnectedHostname, actionPath, string.Empty);
        }
    }
}
