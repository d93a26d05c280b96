/*
 * Changes a Windows service's start type through the Service Control Manager API. The method opens
 * the manager on the controller's machine, then opens the service, then calls ChangeServiceConfig
 * with only the start type changed. Nested finally blocks close the two handles in reverse order,
 * so neither handle is left open when a later step throws.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.ServiceProcess;

namespace Remote_Manager
{
    public static class ServiceHelper
    {
        /// <summary>
        /// These are access rights: permission to connect to the manager, and permission to read
        /// and to change a service's configuration; OR-ed together, the last two give 0x0003.
        /// </summary>
        private const uint SC_MANAGER_CONNECT = 0x0001;
        private const uint SERVICE_QUERY_CONFIG = 0x0001;
        private const uint SERVICE_CHANGE_CONFIG = 0x0002;
        /// <summary>
        /// This value is passed for each numeric configuration field that must keep its current
        /// value.
        /// </summary>
        private const uint SERVICE_NO_CHANGE = 0xFFFFFFFF;

        /// <summary>
        /// Changes the start type of the service on its machine; a failure throws a Win32Exception.
        /// </summary>
        public static void ChangeStartMode(ServiceController svc, ServiceStartMode mode)
        {
            // The controller's machine name selects the target computer; a null database name
            // opens the active database.
            IntPtr scManagerHandle = OpenSCManager(svc.MachineName, null, SC_MANAGER_CONNECT);
            if (scManagerHandle == IntPtr.Zero)
            {
                // GetLastWin32Error returns the real cause only because the imports set
                // SetLastError, and it must be read before any other native call.
                throw new Win32Exception(Marshal.GetLastWin32Error());
            }

            try
            {
                // The service is opened inside the outer try, so the manager handle is still
                // closed if this open fails.
                IntPtr serviceHandle = OpenService(scManagerHandle, svc.ServiceName, SERVICE_QUERY_CONFIG | SERVICE_CHANGE_CONFIG);
                if (serviceHandle == IntPtr.Zero)
                {
                    throw new Win32Exception(Marshal.GetLastWin32Error());
                }

                try
                {
                    // The cast relies on ServiceStartMode values equaling the native start-type
                    // codes, for example Automatic 2, Manual 3 and Disabled 4. The null strings
                    // and IntPtr.Zero leave those fields unchanged.
                    if (!ChangeServiceConfig(serviceHandle, SERVICE_NO_CHANGE, (uint)mode, SERVICE_NO_CHANGE, null, null, IntPtr.Zero, null, null, null, null))
                    {
                        throw new Win32Exception(Marshal.GetLastWin32Error());
                    }
                }
                finally
                {
                    CloseServiceHandle(serviceHandle);
                }
            }
            finally
            {
                CloseServiceHandle(scManagerHandle);
            }
        }

        [DllImport("advapi32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern IntPtr OpenSCManager(string machineName, string databaseName, uint desiredAccess);

        [DllImport("advapi32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern IntPtr OpenService(IntPtr scManagerHandle, string serviceName, uint desiredAccess);

        [DllImport("advapi32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern bool ChangeServiceConfig(IntPtr serviceHandle, uint serviceType, uint startType, uint errorControl, string binaryPathName, string loadOrderGroup, IntPtr tagId, string dependencies, string serviceStartName, string password, string displayName);

        [DllImport("advapi32.dll", SetLastError = true)]
        private static extern bool CloseServiceHandle(IntPtr handle);
    }
}
