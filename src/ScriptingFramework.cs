/*
 * Scans a package folder tree for Package.xml files and builds an identifier and a display name
 * for each one. It records each package in AvailablePackages.xml under the user's roaming AppData
 * and adds it to a shared dictionary, a static list view and a counted tab caption. ImportPackages
 * drives this: it takes the identifier pattern from GetRegistry32, calls CreateXML for each
 * package and recurses into subdirectories. CheckLicense reads a pipe-separated license line,
 * recomputes its key with EncryptString and then checks a date before setting
 * GlobalVar.LicenseValid. DecryptString reverses EncryptString using the same key and IV
 * derivation.
 */
using System.Xml;
using System;
using System.Windows.Forms;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Collections.Generic;

namespace Remote_Manager
{
    public class ScriptingFramework
    {
        /// <summary>
        /// Static, so every ScriptingFramework instance adds rows to this one list view; each row
        /// holds the identifier, with the display name as its first subitem.
        /// </summary>
        public static ListView listViewSFAvailablePackages = new ListView();

        /// <summary>
        /// Its caption is rewritten after each added package so that it shows the current
        /// packageCount.
        /// </summary>
        public static TabPage tabPageSFAvailablePackages = new TabPage();

        /// <summary>
        /// Counts the packages this instance adds to the list across all recursive ImportPackages
        /// calls; nothing resets it, so a second import on the same instance continues from the
        /// previous total.
        /// </summary>
        public int packageCount = 0;

        /// <summary>
        /// Scans only the subdirectories of sDir, not the files in sDir itself: in each
        /// subdirectory it looks for a file named exactly Package.xml and then recurses into that
        /// subdirectory. The skipped folder names are tested before the recursion, so their whole
        /// subtrees are ignored.
        /// </summary>
        public void ImportPackages(string sDir)
        {
            // A pipe-separated list of property names whose values, in that order, form the
            // identifier; it is read again on every recursive call. A name other than the seven
            // keys added below makes the dictionary lookup throw, which ends this level in the
            // catch.
            string PackageIdentifierSyntax = GetRegistry32(@"SOFTWARE\ScriptingFramework\Config", "PkgIdentifier");

            if (PackageIdentifierSyntax == null)
            {
                PackageIdentifierSyntax = "Manufacturer|ProductName|Version|Language|Company|BuildNumber";
            }

            try
            {


                // An exception here, such as a missing XML element or a failed write in CreateXML,
                // jumps to the catch at the end and abandons the remaining sibling directories at
                // this level; deeper levels run inside their own try.
                foreach (string d in Directory.GetDirectories(sDir))
                {
                    // Lets the window process messages during this synchronous scan, so the
                    // growing list and the tab caption can repaint.
                    System.Windows.Forms.Application.DoEvents();
                    // Created anew for each directory; a directory holds at most one file named
                    // exactly Package.xml, so the Add calls below never meet a duplicate key.
                    Dictionary<string, string> packageProperties = new Dictionary<string, string>();
                    // Compares the end of the full path with the current culture and
                    // case-sensitively, so ...\App\Doku is skipped but ...\App\doku is scanned.
                    if (d.EndsWith(@"\Doku"))
                    {
                        continue;
                    }
                    if (d.EndsWith(@"\Setup"))
                    {
                        continue;
                    }
                    if (d.EndsWith(@"\Original Source"))
                    {
                        continue;
                    }
                    if (d.EndsWith(@"\Shortcuts"))
                    {
                        continue;
                    }
                    if (d.EndsWith(@"\User"))
                    {
                        continue;
                    }


                    foreach (string fileName in Directory.GetFiles(d))
                    {
                        System.Windows.Forms.Application.DoEvents();
                        if ((new FileInfo(fileName).Name == "Package.xml"))
                        {
                            // Show log message
                            Console.WriteLine(fileName);

                            string strPackageBuildNumber = string.Empty;
                            string strPackageCompany = string.Empty;
                            string strPackageLanguage = string.Empty;
                            string strPackageManufacturer = string.Empty;
                            string strPackageProductName = string.Empty;
                            string strPackageVersion = string.Empty;
                            string strPackageVersionShort = string.Empty;

                            // read package xml

                            XmlDocument xmlPackageContent = new XmlDocument();
                            xmlPackageContent.Load(fileName);

                            // SelectSingleNode returns null for an absent element, so all seven
                            // elements must exist or InnerText throws; an element that exists but
                            // is empty is accepted.
                            strPackageBuildNumber = xmlPackageContent.SelectSingleNode("//Package/BuildNumber").InnerText;
                            packageProperties.Add("BuildNumber", strPackageBuildNumber);

                            strPackageCompany = xmlPackageContent.SelectSingleNode("//Package/Company").InnerText;
                            packageProperties.Add("Company", strPackageCompany);

                            strPackageManufacturer = xmlPackageContent.SelectSingleNode("//Package/Manufacturer").InnerText;
                            packageProperties.Add("Manufacturer", strPackageManufacturer);

                            strPackageProductName = xmlPackageContent.SelectSingleNode("//Package/ProductName").InnerText;
                            packageProperties.Add("ProductName", strPackageProductName);

                            strPackageLanguage = xmlPackageContent.SelectSingleNode("//Package/Language").InnerText;
                            packageProperties.Add("Language", strPackageLanguage);

                            strPackageVersion = xmlPackageContent.SelectSingleNode("//Package/Version").InnerText;
                            packageProperties.Add("Version", strPackageVersion);

                            strPackageVersionShort = xmlPackageContent.SelectSingleNode("//Package/VersionShort").InnerText;
                            packageProperties.Add("VersionShort", strPackageVersionShort);

                            // A package without a product name is skipped before anything is
                            // written, but the recursion into this directory still runs
                            // afterwards.
                            if (strPackageProductName.Length == 0)
                            {
                                continue;
                            }

                            // create identifier

                            string strPackageIdentifier = string.Empty;

                            // Worked example with the default pattern: Manufacturer Acme Corp,
                            // ProductName Tool, Version 1.2, Language EN, Company X and
                            // BuildNumber 3 first give Acme Corp_Tool_1.2_EN_X_3_. Trimming the
                            // last character, replacing spaces and removing dots then yields
                            // Acme_Corp_Tool_12_EN_X_3.
                            foreach (string str in PackageIdentifierSyntax.Split('|'))
                            {
                                strPackageIdentifier = strPackageIdentifier + packageProperties[str] + "_";
                            }

                            // remove last _
                            strPackageIdentifier = strPackageIdentifier.Remove(strPackageIdentifier.Length - 1);
                            // Dots are removed rather than replaced, so the versions 1.20 and 12.0
                            // both become 120 in the identifier.
                            strPackageIdentifier = strPackageIdentifier.Replace(" ", "_");
                            strPackageIdentifier = strPackageIdentifier.Replace(".", "");

                            // create display name
                            string strPackageDisplayname = strPackageManufacturer + " " + strPackageProductName + " " + strPackageVersion + " (" + strPackageLanguage + ") - Build " + strPackageBuildNumber;

                            // create package path
                            string strPackagePath = Directory.GetParent(fileName).FullName;

                            // create/append AvailablePackages.xml
                            CreateXML(strPackageIdentifier, strPackageBuildNumber, strPackageCompany, strPackageDisplayname, strPackageManufacturer, strPackageProductName, strPackageLanguage, strPackageVersion, strPackageVersionShort, strPackagePath);


                            // add available package to dictionary and list view
                            try
                            {
                                // CreateXML has already run at this point, so a duplicate
                                // identifier is still written to AvailablePackages.xml. Add then
                                // throws, and the continue keeps that package out of the list view
                                // and out of the count.
                                GlobalVar.DictionarySFAvailableSoftware.Add(strPackageIdentifier, strPackageDisplayname);
                            }
                            catch (Exception)
                            {
                                continue;
                            }


                            // The identifier is the item text and the display name is its subitem,
                            // matching the dictionary entry above.
                            ListViewItem listViewItem = new ListViewItem(strPackageIdentifier);
                            listViewItem.SubItems.Add(strPackageDisplayname);
                            listViewSFAvailablePackages.Items.Add(listViewItem);
                            packageCount++;
                            // The caption is updated after every package, so the count keeps
                            // climbing while the scan runs.
                            tabPageSFAvailablePackages.Text = "Available Packages (" + packageCount + ")";
                        }
                    }
                    // Recursion happens after this directory's own files are handled, so a parent
                    // package is listed before the packages nested below it.
                    ImportPackages(d);
                }
            }
            catch (Exception ex)
            {
                // The exception is only logged; the caller gets no sign that part of the tree was
                // not scanned.
                Console.WriteLine(ex);
                
            }
        }



        /// <summary>
        /// Records one package in AvailablePackages.xml. The first call creates the file with a
        /// single Package inside root/Packages. Later calls load the file and insert the new
        /// Package before the first existing one, so the file lists packages newest first. On the
        /// create path the folder under AppData must already exist, or XmlWriter.Create throws into
        /// the caller's catch.
        /// </summary>
        public void CreateXML(string PackageIdentifier, string PackageBuildNumber, string PackageCompany, string PackageDisplayname, string PackageManufacturer, string PackageProductName, string PackageLanguage, string PackageVersion, string PackageVersionShort, string PackagePath)
        {
            // Expanded on every call, so the path follows the current user's roaming AppData
            // folder.
            string strXMLFilePath = Environment.ExpandEnvironmentVariables("%AppData%\\_ScriptingFramework\\Remote Manager\\AvailablePackages.xml");

            if (File.Exists(strXMLFilePath) == false)
            { 
                // write new AvailablePackages.xml
                // Create the settings input to modify the xml writer.
                XmlWriterSettings settings = new XmlWriterSettings();

                // Modify the settings object to set indenting to true.
                settings.Indent = true;
                // Puts each attribute on its own line; here that affects only the Identifier
                // attribute.
                settings.NewLineOnAttributes = true;

                using (XmlWriter writer = XmlWriter.Create(strXMLFilePath, settings))
                {
                    // Begin writing.
                    writer.WriteStartDocument();

                    writer.WriteStartElement("root");

                    writer.WriteStartElement("Packages");

                    writer.WriteStartElement("Package");

                    writer.WriteAttributeString("Identifier", PackageIdentifier);

                    writer.WriteStartElement("BuildNumber");
                    writer.WriteString(PackageBuildNumber);
                    writer.WriteEndElement();

                    writer.WriteStartElement("Company");
                    writer.WriteString(PackageCompany);
                    writer.WriteEndElement();

                    writer.WriteStartElement("DisplayName");
                    writer.WriteString(PackageDisplayname);
                    writer.WriteEndElement();

                    writer.WriteStartElement("Manufacturer");
                    writer.WriteString(PackageManufacturer);
                    writer.WriteEndElement();

                    writer.WriteStartElement("ProductName");
                    writer.WriteString(PackageProductName);
                    writer.WriteEndElement();

                    writer.WriteStartElement("Version");
                    writer.WriteString(PackageVersion);
                    writer.WriteEndElement();

                    writer.WriteStartElement("VersionShort");
                    writer.WriteString(PackageVersionShort);
                    writer.WriteEndElement();

                    writer.WriteStartElement("Language");
                    writer.WriteString(PackageLanguage);
                    writer.WriteEndElement();

                    writer.WriteStartElement("Path");
                    writer.WriteString(PackagePath);
                    writer.WriteEndElement();

                    // These three calls close Package, Packages and root, in that order.
                    writer.WriteEndElement();

                    writer.WriteEndElement();

                    writer.WriteEndElement();

                    writer.WriteEndDocument();

                    writer.Flush();

                    writer.Close();

                }

            }
            else
            {
                // update existing AvailablePackages.xml
                XDocument doc = XDocument.Load(strXMLFilePath);

                // Get the <root> element
                XElement root = doc.Element("root");

                // <Packages>
                root.Descendants("Packages");

                // insert before the first existing <Package> element
                root.Descendants("Package").First().AddBeforeSelf(
                               new XElement("Package", 
                                   new XAttribute("Identifier", PackageIdentifier),
                                   new XElement("BuildNumber", PackageBuildNumber),
                                   new XElement("Company", PackageCompany),
                                   new XElement("DisplayName", PackageDisplayname),
                                   new XElement("Manufacturer", PackageManufacturer),
                                   new XElement("ProductName", PackageProductName),
                                   new XElement("Version", PackageVersion),
                                   new XElement("VersionShort", PackageVersionShort),
                                   new XElement("Language", PackageLanguage),     
                                   new XElement("Path", PackagePath)));
                // Saving rewrites the whole file on every call. First() above throws when the file
                // has no Package element, and that exception reaches the catch in ImportPackages.
                doc.Save(strXMLFilePath);
            }       
        }



        /// <summary>
        /// Sets GlobalVar.LicenseValid to true only when the file is found, its key matches and the
        /// date check passes. Each earlier return shows a message and leaves the flag unchanged.
        /// </summary>
        public void CheckLicense() {
            string strLincenseFile = string.Empty;

            // check if license exists
            if (File.Exists(GlobalVar.CurrentDir + "License.lic")) {
               // The two candidate paths are joined differently: CurrentDir is concatenated
               // directly, while CurrentDirParent gets a backslash.
               strLincenseFile = GlobalVar.CurrentDir + "License.lic";
            }
            else if (File.Exists(GlobalVar.CurrentDirParent + "\\License.lic"))
            {
                                strLincenseFile = GlobalVar.CurrentDirParent + "\\License.lic";
}
else
{
                MessageBox.Show("The license file <License.lic> was not found. Please copy these into the Suite directory or directly into the program directory.", "License", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
}

            // Only the first line is used. Its pipe-separated fields are taken as company, count,
            // date and key, in that order.
            string strLine = File.ReadLines(strLincenseFile).First();

            string[] LicenseArr = strLine.Split('|');
            foreach (string x in LicenseArr) {
                Console.WriteLine(x);
            }

            GlobalVar.LicenseCompany = LicenseArr[0];
            GlobalVar.LicenseCount = LicenseArr[1];
            GlobalVar.LicenseDate = LicenseArr[2];
            GlobalVar.LicenseKey = LicenseArr[3];

            // create encrypted license key for verification
            string strUnencryptedKey = strLine.Replace("|" + GlobalVar.LicenseKey, "");
            Console.WriteLine(strUnencryptedKey);
            // The key is checked by encrypting the line without its last field. For the line
            // C|5|D|K, the text C|5|D is encrypted and the Base64 result must equal K exactly.
            // EncryptString always gives the same output for the same inputs, which makes this
            // comparison possible.
            string strKeyCheck = EncryptString(strUnencryptedKey, "LICENSE_PASSWORD_PLACEHOLDER", "LICENSE_SALT_PLACEHOLDER");


            Console.WriteLine("===============");
            Console.WriteLine("===============");
            Console.WriteLine("===============");

            // compare current key and created key
            if (GlobalVar.LicenseKey != strKeyCheck) {
                MessageBox.Show("License is invalid or expired!", "License", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            Console.WriteLine("License key valid");

            // if license key valid - check expiry date
            // get most recently modified folder below C:\Windows

            DirectoryInfo LastOSDate = new DirectoryInfo(@"C:\Windows").GetDirectories().OrderByDescending(d => d.LastWriteTimeUtc).First();

            // The reference time comes from the subfolder of C:\Windows with the latest write
            // time; that folder's last access time is then compared with the license date.
            DateTime? licDatetime = null;
            try
            {
                // Convert.ToDateTime parses the text using the current culture's date format.
                licDatetime = Convert.ToDateTime(GlobalVar.LicenseDate);
            }
            catch
            {
                Application.Exit();
            }

            Console.WriteLine(LastOSDate.LastAccessTime);
            Console.WriteLine(licDatetime);
            // The license is rejected when the chosen Windows folder was last accessed after the
            // license date.
            if (LastOSDate.LastAccessTime > licDatetime)
            {
                MessageBox.Show("License is invalid or expired!", "License", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            Console.WriteLine("Subscription is valid");
            // The only place in this class that sets the flag to true.
            GlobalVar.LicenseValid = true;
        }




        /// <summary>
        /// Encrypts text with Rijndael using the class's default CBC mode and PKCS7 padding, and
        /// returns Base64, or null on any exception. The key is 32 bytes from PasswordDeriveBytes
        /// over the password and salt with SHA1 and 5 iterations. The IV is built from a hash of a
        /// fixed string, so the same text, password and salt always produce the same output.
        /// </summary>
        public string EncryptString(string text, string strPassword, string strSalt) 
        {
            try
            {
                string Password = strPassword;
                string Salt = strSalt;

                System.Security.Cryptography.RijndaelManaged RijndaelCipher = new System.Security.Cryptography.RijndaelManaged();

                byte[] PasswordBytes = System.Text.Encoding.UTF8.GetBytes(Password);
                byte[] SaltBytes = System.Text.Encoding.UTF8.GetBytes(Salt);
                byte[] IV = System.Text.Encoding.UTF8.GetBytes("IV_SEED_PLACEHOLDER");

                System.Security.Cryptography.PasswordDeriveBytes SecurityKey = new System.Security.Cryptography.PasswordDeriveBytes(PasswordBytes, SaltBytes, "SHA1", 5);

                System.Security.Cryptography.SHA1Managed SHA1 = new System.Security.Cryptography.SHA1Managed();

                // Taking 32 bytes makes this a 256-bit key.
                RijndaelCipher.Key = SecurityKey.GetBytes(32);
                Byte[] Hash = new Byte[16];
                Hash = SHA1.ComputeHash(System.Text.Encoding.UTF8.GetBytes("IV_SEED_PLACEHOLDER"));
                Byte[] vector = new Byte[16];
                // SHA1 yields 20 bytes; only the first 16 are copied because the IV must match
                // Rijndael's default 128-bit block size.
                for (int i = 0; i < 16; i++)
                {
                    vector[i] = Hash[i];

                }



                RijndaelCipher.IV = vector;

                System.Security.Cryptography.ICryptoTransform Encryptor = RijndaelCipher.CreateEncryptor(RijndaelCipher.Key, RijndaelCipher.IV);

                System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();
                // The using blocks must end before ToArray is called. Disposing the CryptoStream
                // writes the final padded block, so reading the buffer any earlier would miss it.
                using (System.Security.Cryptography.CryptoStream cryptoStream = new System.Security.Cryptography.CryptoStream(memoryStream, Encryptor, System.Security.Cryptography.CryptoStreamMode.Write))
                using (System.IO.StreamWriter streamWriter = new System.IO.StreamWriter(cryptoStream))
                {
                    streamWriter.Write(text);
                }

                // MemoryStream.ToArray still returns the buffer after the CryptoStream has closed
                // the stream.
                return Convert.ToBase64String(memoryStream.ToArray());
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                return null;
            }
        }

        /// <summary>
        /// Reverses EncryptString with the identical key and IV derivation. It returns null on any
        /// exception, such as text that is not valid Base64 or a padding error caused by a
        /// different password or salt.
        /// </summary>
        public string DecryptString(string text, string strPassword, string strSalt)
        {
            string functionReturnValue = null;
            try
            {
                string Password = strPassword;
                string Salt = strSalt;

                System.Security.Cryptography.RijndaelManaged RijndaelCipher = new System.Security.Cryptography.RijndaelManaged();

                byte[] PasswordBytes = System.Text.Encoding.UTF8.GetBytes(Password);
                byte[] SaltBytes = System.Text.Encoding.UTF8.GetBytes(Salt);

                byte[] IV = System.Text.Encoding.UTF8.GetBytes("IV_SEED_PLACEHOLDER");



                System.Security.Cryptography.PasswordDeriveBytes SecurityKey = new System.Security.Cryptography.PasswordDeriveBytes(PasswordBytes, SaltBytes, "SHA1", 5);

                System.Security.Cryptography.SHA1Managed SHA1 = new System.Security.Cryptography.SHA1Managed();

                RijndaelCipher.Key = SecurityKey.GetBytes(32);

                Byte[] Hash = new Byte[16];
                Hash = SHA1.ComputeHash(System.Text.Encoding.UTF8.GetBytes("IV_SEED_PLACEHOLDER"));
                Byte[] vector = new Byte[16];
                for (int i = 0; i < 16; i++)
                {
                    vector[i] = Hash[i];

                }



                RijndaelCipher.IV = vector;

                System.Security.Cryptography.ICryptoTransform decryptor = RijndaelCipher.CreateDecryptor(RijndaelCipher.Key, RijndaelCipher.IV);

                // The Base64 text is decoded in full before the decryptor reads from it.
                using (System.IO.MemoryStream memoryStream = new System.IO.MemoryStream(Convert.FromBase64String(text)))
                using (System.Security.Cryptography.CryptoStream cryptoStream = new System.Security.Cryptography.CryptoStream(memoryStream, decryptor, System.Security.Cryptography.CryptoStreamMode.Read))
                using (System.IO.StreamReader streamReader = new System.IO.StreamReader(cryptoStream))
                {
                    // StreamReader decodes the plaintext bytes as UTF-8 by default, matching the
                    // StreamWriter used in EncryptString.
                    functionReturnValue = streamReader.ReadToEnd();
                }


                return functionReturnValue;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                return null;
            }
        }

        /// <summary>
        /// Reads a value from HKEY_LOCAL_MACHINE through the 32-bit registry view, so on 64-bit
        /// Windows it reads the WOW6432Node copy whatever the process's bitness. It returns null
        /// when the subkey or value is missing or when any error occurs, and ImportPackages then
        /// falls back to its default pattern.
        /// </summary>
        public string GetRegistry32(string SubKey, string ValueName) 
        {
            string functionReturnValue = string.Empty;
            Microsoft.Win32.RegistryKey oKeyUser;
            try
            {
                oKeyUser = Microsoft.Win32.RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.LocalMachine, Microsoft.Win32.RegistryView.Registry32);
                oKeyUser = oKeyUser.OpenSubKey(SubKey);
                if (oKeyUser != null)
                {
                    // A missing value makes GetValue return null, so ToString throws and the catch
                    // turns that into null.
                    return oKeyUser.GetValue(ValueName).ToString();
                }
                return null;
            }
            catch
            {
                return null;
            }
        }

    }
}
