namespace Remote_Manager.Properties
{
    /// <summary>
    /// A strongly-typed resource class for looking up the images of Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("Remote_Manager.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap About_32x32
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("About_32x32"))); }
        }

        internal static System.Drawing.Bitmap Cancel_16x161
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Cancel_16x161"))); }
        }

        internal static System.Drawing.Bitmap Folder_16x16
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Folder_16x16"))); }
        }

        internal static System.Drawing.Bitmap Settings_32x32
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Settings_32x32"))); }
        }
    }
}
