/*
 * Static paths and shared mutable values, computed when the class is first used. Paths are built
 * from the program folder and from the user's roaming AppData folder. The class also holds the
 * connected host name and three string-to-string dictionaries, which every user of the class
 * shares.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Remote_Manager
{
    public static class GlobalVar
    {
        // Program folder with its trailing separator; the folder above it without one.
        private static readonly string ProgramDir = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\', '/');
        /// <summary>
        /// Trimming first gives the same result with or without a trailing separator; for example,
        /// C:\Tools\App\ becomes C:\Tools\App, so this is C:\Tools\App\ and the parent is C:\Tools.
        /// </summary>
        public static string CurrentDir = ProgramDir + Path.DirectorySeparatorChar;
        public static string CurrentDirParent = Path.GetDirectoryName(ProgramDir);

        public static string MachineSettingsFile = CurrentDir + "MachineSettings.xml";
        /// <summary>
        /// %AppData% expands to the roaming profile folder; an undefined variable would be left in
        /// the path as literal text.
        /// </summary>
        public static string AvaiblePackagesFile = Environment.ExpandEnvironmentVariables("%AppData%\\_ScriptingFramework\\Remote Manager\\AvailablePackages.xml");
        public static string TreeNodeFile = Environment.ExpandEnvironmentVariables("%AppData%\\_ScriptingFramework\\Remote Manager\\TreeNodes.xml");

        public static string SFPackageFilter = "Filter";
        public static string CurrentConnectedHostname = string.Empty;

        /// <summary>
        /// Each dictionary starts empty; keys are unique, so calling Add with an existing key
        /// throws.
        /// </summary>
        public static Dictionary<string, string> DictionarySFAvailableSoftware = new Dictionary<string, string>();
        public static Dictionary<string, string> DictionarySFInstalledSoftware = new Dictionary<string, string>();
        public static Dictionary<string, string> DictionarySFUninstalledSoftware = new Dictionary<string, string>();

        public static string LicenseCompany;
        public static string LicenseCount;
        public static string LicenseDate;
        public static string LicenseKey;
        public static bool LicenseValid;
    }
}
