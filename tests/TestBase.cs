using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Remote_Manager.Tests
{
    /// <summary>
    /// Points %AppData% and %Username% at a temporary folder before GlobalVar reads them, and
    /// starts every test with an empty settings folder.
    /// </summary>
    public abstract class TestBase : IDisposable
    {
        protected static readonly string Temp = Path.Combine(Path.GetTempPath(), "RemoteManagerTests-" + Guid.NewGuid().ToString("N"));
        protected static readonly string SettingsDir = Path.Combine(Temp, "AppData", "_ScriptingFramework", "Remote Manager");
        protected static readonly string SettingsFile = Path.Combine(SettingsDir, "Settings.xml");

        static TestBase()
        {
            Environment.SetEnvironmentVariable("AppData", Path.Combine(Temp, "AppData"));
            Environment.SetEnvironmentVariable("Username", "tester");
            Environment.SetEnvironmentVariable("PATH", Path.Combine(Temp, "bin") + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
        }

        protected TestBase()
        {
            if (Directory.Exists(Temp))
            {
                Directory.Delete(Temp, true);
            }
            Directory.CreateDirectory(SettingsDir);
        }

        public void Dispose()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Dispose();
            }
        }

        protected static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        protected static void Invoke(Form form, string handler)
        {
            form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        /// <summary>Runs the handler while a timer hands each dialog it opens to the given action.</summary>
        protected static void WithDialog<T>(Action action, Action<T> onDialog) where T : Form
        {
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && !(f is formMain));
                if (dialog != null)
                {
                    timer.Stop();
                    onDialog(dialog);
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
        }

        /// <summary>Puts a shell script of the given name on PATH, in place of a Windows program.</summary>
        protected static void FakeProgram(string name, string script)
        {
            string file = Path.Combine(Temp, "bin", name);
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllText(file, "#!/bin/sh\n" + script + "\n");
            System.Diagnostics.Process.Start("chmod", "+x " + file).WaitForExit();
        }

        protected static string GetSetting(string name)
        {
            XmlDocument xDoc = new XmlDocument();
            xDoc.Load(SettingsFile);
            return xDoc.SelectSingleNode("/root/Settings")[name].InnerText;
        }

        protected static void SetSetting(string name, string value)
        {
            XmlDocument xDoc = new XmlDocument();
            xDoc.Load(SettingsFile);
            xDoc.SelectSingleNode("/root/Settings")[name].InnerText = value;
            xDoc.Save(SettingsFile);
        }

        /// <summary>Pumps the message loop until the condition holds, for ten seconds at most.</summary>
        protected static bool WaitFor(Func<bool> condition)
        {
            DateTime deadline = DateTime.Now.AddSeconds(10);
            while (!condition() && DateTime.Now < deadline)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            return condition();
        }

        /// <summary>Shows the main form as the program does and closes the licence message.</summary>
        protected static formMain StartForm(out string messageTitle)
        {
            formMain form = new formMain();
            string title = null;
            WithDialog<Form>(() =>
            {
                form.Show();
                WaitFor(() => title != null);
            }, dialog =>
            {
                title = dialog.Text;
                dialog.Close();
            });
            messageTitle = title;
            return form;
        }

        /// <summary>The newest entry of the main form's event log: its icon key and message.</summary>
        protected static string LastLog(formMain form)
        {
            ListViewItem item = Find<ListView>(form, "listViewEvents").Items[0];
            return item.ImageKey + " " + item.SubItems[2].Text;
        }
    }
}
