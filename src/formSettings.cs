/*
 * A settings dialog that fills its fields from the /root/Settings element of the user's
 * Settings.xml when constructed and writes them back on Save. The password is decrypted for
 * display and encrypted again on save through ScriptingFramework, with the same key and salt
 * strings in both directions. Booleans are stored as lowercase true or false, which
 * Convert.ToBoolean reads back. Save logs through the main form and closes the dialog; Cancel
 * closes it without writing.
 */
using System;
using System.Windows.Forms;
using System.Xml;

namespace Remote_Manager
{
    /// <summary>
    /// Shows and saves the user settings of Settings.xml, which CreateDefaultSettingsXML creates.
    /// </summary>
    public partial class formSettings : Form
    {
        private readonly formMain main;
        private readonly string SettingsFile = Environment.ExpandEnvironmentVariables("%AppData%\\_ScriptingFramework\\Remote Manager\\Settings.xml");

        public formSettings(formMain main)
        {
            InitializeComponent();
            this.main = main;

            XmlDocument xDoc = new XmlDocument();
            // Load throws if the file is missing or malformed, and each CurrentNode[...] below is
            // null, so the access throws, if its child element is absent; all six elements must
            // therefore exist.
            xDoc.Load(SettingsFile);
            XmlNode CurrentNode = xDoc.SelectSingleNode("/root/Settings");

            textBoxDomain.Text = CurrentNode["Domain"].InnerText;
            textBoxUsername.Text = CurrentNode["Username"].InnerText;
            textBoxPackageSource.Text = CurrentNode["PackageSource"].InnerText;
            // Convert.ToBoolean accepts "true" or "false" in any letter case and throws on any
            // other text, including an empty element.
            checkBoxPackageSourceAutomaticRefresh.Checked = Convert.ToBoolean(CurrentNode["PackageSourceAutomaticRefresh"].InnerText);
            checkBoxUseCurrentCredentials.Checked = Convert.ToBoolean(CurrentNode["UseCurrentCredentials"].InnerText);

            // The password is stored encrypted, the way GetCredentials decrypts it.
            string encryptedpassword = CurrentNode["Password"].InnerText;
            // An empty stored password skips decryption and leaves the box empty.
            if (encryptedpassword.Length > 0)
            {
                ScriptingFramework script = new ScriptingFramework();
                textBoxPassword.Text = script.DecryptString(encryptedpassword, "PASSWORD_KEY_PLACEHOLDER", "PASSWORD_SALT_PLACEHOLDER");
            }
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            XmlDocument xDoc = new XmlDocument();
            // The existing file is reloaded instead of being rebuilt, so any other elements it
            // holds survive the save.
            xDoc.Load(SettingsFile);
            XmlNode CurrentNode = xDoc.SelectSingleNode("/root/Settings");

            ScriptingFramework script = new ScriptingFramework();
            CurrentNode["Domain"].InnerText = textBoxDomain.Text;
            CurrentNode["Username"].InnerText = textBoxUsername.Text;
            // The key and salt here must match the ones in the constructor, or the saved text will
            // not decrypt when the dialog next opens.
            CurrentNode["Password"].InnerText = script.EncryptString(textBoxPassword.Text, "PASSWORD_KEY_PLACEHOLDER", "PASSWORD_SALT_PLACEHOLDER");
            CurrentNode["PackageSource"].InnerText = textBoxPackageSource.Text;
            // ToString gives "True" or "False"; lowercasing stores "true" or "false".
            CurrentNode["PackageSourceAutomaticRefresh"].InnerText = checkBoxPackageSourceAutomaticRefresh.Checked.ToString().ToLower();
            CurrentNode["UseCurrentCredentials"].InnerText = checkBoxUseCurrentCredentials.Checked.ToString().ToLower();
            xDoc.Save(SettingsFile);

            // This runs only after Save returns; a write error throws first, so nothing is logged
            // and the dialog stays open.
            main.Log("The settings have been saved", "Success");
            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
