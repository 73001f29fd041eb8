/*
 * Calls a native admin library through P/Invoke to tell a data service that a company changed or
 * was deleted, to check whether the service is running and to ask whether a company is a cloud
 * company. One lazily created instance, reached through Instance, holds a registry-derived enabled
 * flag and a list of hosts whose cloud check failed. Each public operation first checks
 * IsDataServiceEnabled. The notify and delete paths then copy strings to unmanaged ANSI memory,
 * drop any open connection, connect, make one native call, disconnect and free the memory.
 * Failures come back through an out error string instead of exceptions.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.IO;
using Sage.DALRONO.AccountantsDatasetManager.Model.Helpers;

namespace Sage.DALRONO.AccountantsDatasetManager.Model
{
    public class DataServiceConnector28
    {
        [DllImport("sg50AdminDll_v28.dll")]
        private static extern int ADMConnect(IntPtr appName, IntPtr sCompanyPath, IntPtr sDTAPath);
        [DllImport("sg50AdminDll_v28.dll")]
        private static extern void ADMDisconnect();
        [DllImport("sg50AdminDll_v28.dll")]
        private static extern int ADMNotifyCompanyChange();
        [DllImport("sg50AdminDll_v28.dll")]
        private static extern int ADMNotifyDeleteCompany(IntPtr sCompanyPath);
        [DllImport("sg50AdminDll_v28.dll")]
        private static extern bool ADMIsDataServiceRunning(IntPtr sCompanyPath);
        [DllImport("sg50AdminDll_v28.dll")]
        private static extern bool ADMIsCloudCompany(IntPtr sCompanyPath);
        [DllImport("sg50AdminDll_v28.dll")]
        private static extern int ADMIs50cCompany(IntPtr sCompanyPath, ref bool is50cCompany);
        [DllImport("sg50AdminDll_v28.dll")]
        private static extern bool AdminCleanupGRPC();

        
        /// <summary>
        /// Set on the first read of Instance and reused afterwards; the constructor is private, so
        /// Instance is the only way to get an object.
        /// </summary>
        private static DataServiceConnector28 instance; 

        
        /// <summary>
        /// False only when the registry value sg50svc_disable is 1. Once false, connect and
        /// disconnect do nothing, and IsDataServiceEnabled returns false for every company.
        /// </summary>
        private bool m_bDataServiceEnabled;
        /// <summary>
        /// Hosts whose cloud check threw or could not connect. IsCloudCompany skips them until
        /// ResetFailedHosts clears the list.
        /// </summary>
        private List<string> failedHosts;

        
        private DataServiceConnector28()
        {
            m_bDataServiceEnabled = true;

            // GetValue returns the default 0 when the value is absent and null when the key is
            // absent, so both cases read as 0 and leave the service enabled.
            int DataServiceDisable = (int)(Microsoft.Win32.Registry.GetValue(@"HKEY_LOCAL_MACHINE\Software\Sage\Line 50", "sg50svc_disable", 0) ?? 0);
            if(DataServiceDisable == 1)
            {
                m_bDataServiceEnabled = false; 
            }
            failedHosts = new List<string>();
        }

        /// <summary>
        /// Disconnect errors are swallowed here so that the gRPC cleanup after it still runs.
        /// </summary>
        ~DataServiceConnector28()
        {
            try
            {
                DisconnectCompany();
            }
            catch { }

            CleanupGRPC();
        }

        public static DataServiceConnector28 Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new DataServiceConnector28();
                }
                return instance;
            }
        }

        /// <summary>
        /// Also called by the finalizer; the native boolean result is discarded.
        /// </summary>
        public void CleanupGRPC()
        {
            AdminCleanupGRPC();
        }

        /// <summary>
        /// Does nothing when the service is disabled, and swallows native exceptions, so callers
        /// can disconnect unconditionally, including before any connect.
        /// </summary>
        private void DisconnectCompany()
        {
            if (m_bDataServiceEnabled)
            {
                try
                {
                    ADMDisconnect();
                }catch
                {

                }
            }
        }

        /// <summary>
        /// The native connect counts as success only when it returns 1. Any other value, or an
        /// exception, gives false with an error message. When the service is disabled it returns
        /// false with an empty error.
        /// </summary>
        private bool ConnectCompany(IntPtr ptrAppName, IntPtr ptrCompanyPath, IntPtr ptrDtaPath, out string error)
        {
            error = string.Empty;
            bool bConnected = false;

            if (m_bDataServiceEnabled)
            {
                try
                {
                    if (ADMConnect(ptrAppName, ptrCompanyPath, ptrDtaPath) == 1)
                    {
                        bConnected = true;
                    }
                    else
                    {
                        bConnected = false;
                        error = "Data Service error - Could not connect";
                    }
                }
                catch (Exception ex)
                {
                    bConnected = false;
                    error = ex.Message;
                }
            }

            return bConnected;
        }

        /// <summary>
        /// Starts from the global flag. When that flag is on, a Legacy.dta file in the folder from
        /// AppendACCDATA(companyPath) turns it off for this company only; for example, global on
        /// with the file present gives false.
        /// </summary>
        private bool IsDataServiceEnabled(string companyPath)
        {
            bool bEnabled = m_bDataServiceEnabled;

            //if data service is enabled - check if it's a 50.0c company
            if (m_bDataServiceEnabled)
            {
                bEnabled = !System.IO.File.Exists(System.IO.Path.Combine(Helpers.AccountsAppHelper.AppendACCDATA(companyPath), "Legacy.dta"));
            }
            return bEnabled;
        }

        public void NotifyCompanyChange(string companyPath, out string error)
        {
            error = string.Empty;

            // When disabled, the method returns with an empty error and makes no native call.
            if (IsDataServiceEnabled(companyPath))
            {
                try
                {
                    string appName = "ADM";
                    string dtaPath = System.IO.Path.Combine(Helpers.AccountsAppHelper.AppendACCDATA(companyPath), "Setup.dta");

                    // The native functions take ANSI char pointers; each buffer is freed below
                    // after the connection is closed.
                    IntPtr ptrAppName = Marshal.StringToHGlobalAnsi(appName);
                    IntPtr ptrCompanyPath = Marshal.StringToHGlobalAnsi(companyPath);
                    IntPtr ptrDtaPath = Marshal.StringToHGlobalAnsi(dtaPath);
                    // Drops any connection left open so the connect below starts a fresh session.
                    DisconnectCompany();

                    // Try connecting to company
                    if (ConnectCompany(ptrAppName, ptrCompanyPath, ptrDtaPath, out error))
                    {
                        ADMNotifyCompanyChange();
                        DisconnectCompany();
                    }
                    else
                    {
                        // Replaces whatever ConnectCompany wrote to error, including an exception
                        // message, with this fixed text.
                        error = "Data Service error - Could not connect";
                    }
                    Marshal.FreeHGlobal(ptrAppName);
                    Marshal.FreeHGlobal(ptrCompanyPath);
                    Marshal.FreeHGlobal(ptrDtaPath);
                }
                catch (Exception ex)
                {
                    error = ex.Message;
                }
            }
        }

        public void DeleteCompany(string companyPath, out string error)
        {
            error = string.Empty;

            if (IsDataServiceEnabled(companyPath))
            {
                try
                {
                    string appName = "ADM";
                    string dtaPath = System.IO.Path.Combine(Helpers.AccountsAppHelper.AppendACCDATA(companyPath), "Setup.dta");

                    IntPtr ptrAppName = Marshal.StringToHGlobalAnsi(appName);
                    IntPtr ptrCompanyPath = Marshal.StringToHGlobalAnsi(companyPath);
                    IntPtr ptrDtaPath = Marshal.StringToHGlobalAnsi(dtaPath);

                    // Try connecting to company
                    DisconnectCompany();
                    if (ConnectCompany(ptrAppName, ptrCompanyPath, ptrDtaPath, out error))
                    {
                        // The delete notification counts as success only when it returns 1; the
                        // connection is closed either way.
                        if (ADMNotifyDeleteCompany(ptrCompanyPath) != 1)
                        {
                            error = "Data Service error - Database entry not not cleared";
                        }
                        DisconnectCompany();
                    }
                    else
                    {
                        error = "Data Service error - Could not connect";
                    }
                    Marshal.FreeHGlobal(ptrAppName);
                    Marshal.FreeHGlobal(ptrCompanyPath);
                    Marshal.FreeHGlobal(ptrDtaPath);
                }
                catch (Exception ex)
                {
                    error = ex.Message;
                }
            }
        }

        public bool IsDataServiceRunning(string companyPath, out string error)
        {
            error = string.Empty;

            // A company with the service disabled is reported as running, with no error and no
            // native call.
            if (!IsDataServiceEnabled(companyPath)) return true;
            bool bRunning = false;
            try
            {
                IntPtr ptrCompanyPath = Marshal.StringToHGlobalAnsi(companyPath);
                // Uri throws on a string it cannot parse. That lands in the catch, so bRunning
                // stays false and the exception message becomes the error.
                Uri host = new Uri(companyPath);
                string hostName = host.Host;

                // This native check is made without connecting first.
                if (ADMIsDataServiceRunning(ptrCompanyPath))
                {
                    bRunning = true;
                    DisconnectCompany();
                }
                else error = "Data Service error - Could not connect";
                Marshal.FreeHGlobal(ptrCompanyPath);
            }
            catch (Exception ex)
            {
                error = ex.Message;
            }
            return bRunning;
        }

        public void IsCloudCompany(string companyPath, out string error, out bool bDrive)
        {
            error = string.Empty;
            bDrive = false;
            string host = string.Empty;

            if (IsDataServiceEnabled(companyPath))
            {
                try
                {
                    // check if cloud company has been attempted previously
                    Uri companyUri = new Uri(companyPath);
                    host = companyUri.Host;
                    if (!string.IsNullOrEmpty(host))
                    {
                        // For a cached host the method returns with bDrive false and an empty
                        // error, and makes no native call. A local path such as C:\Data gives an
                        // empty host and is never cached, while \\server\share gives the host
                        // server.
                        if (failedHosts.Contains(host)) return;
                    }

                    // Uses a different application name from the notify and delete paths, and does
                    // not disconnect before connecting.
                    string appName = "ADMConsole";
                    string dtaPath = Path.Combine(Helpers.AccountsAppHelper.AppendACCDATA(companyPath), "Setup.dta");

                    IntPtr ptrAppName = Marshal.StringToHGlobalAnsi(appName);
                    IntPtr ptrCompanyPath = Marshal.StringToHGlobalAnsi(companyPath);
                    IntPtr ptrDtaPath = Marshal.StringToHGlobalAnsi(dtaPath);
                    if (ConnectCompany(ptrAppName, ptrCompanyPath, ptrDtaPath, out error))
                    {
                        bDrive = ADMIsCloudCompany(ptrCompanyPath);

                        DisconnectCompany();
                    }
                    else
                    {
                        // Only a failed connect or an exception caches the host; a successful
                        // connect that reports a non-cloud company does not.
                        if (!string.IsNullOrEmpty(host))
                        {
                            failedHosts.Add(host);
                        }
                        error = "Data Service error - Could not connect";
                    }
                    Marshal.FreeHGlobal(ptrAppName);
                    Marshal.FreeHGlobal(ptrCompanyPath);
                    Marshal.FreeHGlobal(ptrDtaPath);
                }
                catch (Exception ex)
                {
                    if (!string.IsNullOrEmpty(host))
                    {
                        failedHosts.Add(host);
                    }
                    error = "Failed to connect to cloud database" + ex.Message;
                }
            }
        }

        /// <summary>
        /// Lets IsCloudCompany try again on hosts that failed before.
        /// </summary>
        public void ResetFailedHosts()
        {
            failedHosts.Clear();
        }

    }
}
