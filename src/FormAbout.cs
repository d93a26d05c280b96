/*
 * Shows an About dialog whose version label is filled, at construction, from the application's
 * product version.
 */
using System.Windows.Forms;

namespace Remote_Manager
{
    public partial class FormAbout : Form
    {
        public FormAbout()
        {
            InitializeComponent();

            labelVersion.Text = "Version " + Application.ProductVersion;
        }
    }
}
