/*
 * Connects to a UNC share through the Windows WNetAddConnection2 API. A caller constructs the
 * object with a server, a share and optional credentials, then calls Connect and checks the
 * returned code.
 */
using System.Runtime.InteropServices;

namespace Remote_Manager
{
    /// <summary>
    /// A session to a share of a remote host, opened with the current or the given credentials.
    /// </summary>
    public class NetworkShare
    {
        private readonly string server;
        private readonly string share;
        private readonly string userName;
        private readonly string password;

        /// <summary>
        /// With null user name and password, WNetAddConnection2 uses the calling user's own
        /// credentials.
        /// </summary>
        public NetworkShare(string server, string share) : this(server, share, null, null)
        {
        }

        public NetworkShare(string server, string share, string userName, string password)
        {
            this.server = server;
            this.share = share;
            this.userName = userName;
            this.password = password;
        }

        /// <summary>
        /// Connects to \\server\share and returns the Win32 error code, 0 on success.
        /// </summary>
        public int Connect()
        {
            NETRESOURCE resource = new NETRESOURCE();
            resource.dwType = RESOURCETYPE_ANY;
            // For server "fs01" and share "pkg", this gives \\fs01\pkg; lpLocalName stays null, so
            // no drive letter is mapped.
            resource.lpRemoteName = "\\\\" + server + "\\" + share;

            // Flags of 0 leave the connection unremembered across logons; a failure comes back as
            // a nonzero code and is not thrown.
            return WNetAddConnection2(ref resource, password, userName, 0);
        }

        private const int RESOURCETYPE_ANY = 0;

        /// <summary>
        /// The sequential Unicode layout must match the native NETRESOURCE field for field, so the
        /// field order cannot change.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private struct NETRESOURCE
        {
            public int dwScope;
            public int dwType;
            public int dwDisplayType;
            public int dwUsage;
            public string lpLocalName;
            public string lpRemoteName;
            public string lpComment;
            public string lpProvider;
        }

        [DllImport("mpr.dll", CharSet = CharSet.Unicode)]
        private static extern int WNetAddConnection2(ref NETRESOURCE netResource, string password, string userName, int flags);
    }
}
