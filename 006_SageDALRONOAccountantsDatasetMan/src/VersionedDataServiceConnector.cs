/*
 * Wraps an ADMClient data-service client for one accounts version and runs short connect, act and
 * disconnect sequences for a company path. A machine-wide registry value can switch the service
 * off entirely. A Legacy.dta file in the folder that AccountsAppHelper.AppendACCDATA gives for a
 * company switches it off for that company. Either way the public calls return without contacting
 * the client. Failures come back as out error strings, and IsCloudCompany remembers hosts whose
 * connection failed and skips them until ResetFailedHosts clears the list.
 */
using Microsoft.Win32;
using Sage.DALRONO.AccountantsDatasetManager.Interfaces;
using Sage.DALRONO.AccountantsDatasetManager.Model.Helpers;
using System;
using System.Collections.Generic;
using System.IO;

namespace Sage.DALRONO.AccountantsDatasetManager.Model
{
    public class VersionedDataServiceConnector
    {
        readonly SdkClient.ADMClient m_client;
        readonly SupportedAccountsVersionNumber m_version;
        /// <summary>
        /// True unless the registry flag is 1, and not changed after construction.
        /// </summary>
        bool m_bDataServiceEnabled;

        /// <summary>
        /// Hosts of company paths whose cloud check failed. Only IsCloudCompany reads or adds to
        /// it, and the list grows until ResetFailedHosts.
        /// </summary>
        List<string> failedHosts;

        public VersionedDataServiceConnector(SupportedAccountsVersionNumber version)
        {
            m_bDataServiceEnabled = true;
            // GetValue returns the default 0 when the value is missing and null when the key is
            // missing. Only an int equal to 1 disables the service, so a string "1" leaves it
            // enabled.
            object regValue = Microsoft.Win32.Registry.GetValue("HKEY_LOCAL_MACHINE\\Software\\Sage\\Line 50", "sg50svc_disable", 0);
            int val = regValue is int ? (int)regValue : 0;
            if (val == 1)
            {
                m_bDataServiceEnabled = false;
            }
            failedHosts = new List<string>();

            m_client = new SdkClient.ADMClient();
            m_version = version;
        }

        /// <summary>
        /// Runs on the garbage collector's thread at no fixed time. Every exception is swallowed,
        /// because an exception that escapes a finalizer ends the process.
        /// </summary>
        ~VersionedDataServiceConnector()
        {
            try
            {
                DisconnectCompany();
            }
            catch
            {
            }
        }

        private void DisconnectCompany()
        {
            if (m_bDataServiceEnabled)
            {
                try
                {
                    m_client.Disconnect();
                }
                catch
                {
                }
            }
        }

        private bool ConnectCompany(String appName, String companyPath, out String error)
        {
            error = String.Empty;
            bool success = false;
            if (m_bDataServiceEnabled)
            {
                try
                {
                    // The version is passed as its numeric value. A false result and a thrown
                    // exception both return false with an error message.
                    success = m_client.ConnectToDataService(companyPath, appName, Convert.ToUInt16(m_version), 0, true);
                    if (!success)
                    {
                        error = "Data Service error - Could not connect";
                    }
                }
                catch (Exception e)
                {
                    success = false;
                    error = e.Message;
                }
            }
            return success;
        }

        private bool IsDataServiceEnabled(String companyPath)
        {
            bool enabled = m_bDataServiceEnabled;
            if (m_bDataServiceEnabled)
            {
                // Checked on every call, so adding or removing Legacy.dta takes effect at once for
                // that company.
                enabled = !File.Exists(Path.Combine(AccountsAppHelper.AppendACCDATA(companyPath), "Legacy.dta"));
            }
            return enabled;
        }

        public void NotifyCompanyChange(String companyPath, out String error)
        {
            error = String.Empty;
            
            if (IsDataServiceEnabled(companyPath))
            {
                try
                {
                    String appName = "ADM";

                    // Closes any connection left open before opening one for this company.
                    DisconnectCompany();
                    if (ConnectCompany(appName, companyPath, out error))
                    {
                        m_client.NotifyCompanyChange();
                        DisconnectCompany();
                    }
                    else
                    {
                        // Overwrites the error from ConnectCompany, so an exception text from the
                        // connect attempt is replaced by this generic message.
                        error = "Data Service error - Could not connect";
                    }
                }
                catch (Exception e)
                {
                    error = e.Message;
                }
            }
        }

        public void DeleteCompany(String companyPath, out String error)
        {
            error = String.Empty;
            if (IsDataServiceEnabled(companyPath))
            {
                try
                {
                    String appName = "ADM";

                    DisconnectCompany();
                    if (ConnectCompany(appName, companyPath, out error))
                    {
                        // A false result is reported as an error, but the client is still
                        // disconnected.
                        if (!m_client.NotifyDeleteCompany(companyPath))
                        {
                            error = "Data Service error - Database entry not not cleared";
                        }
                        DisconnectCompany();
                    }
                    else
                    {
                        error = "Data Service error - Could not connect";
                    }

                }
                catch (Exception e)
                {
                    error = e.Message;
                }
            }
        }

        public bool IsDataServiceRunning(String companyPath, out String error)
        {
            error = String.Empty;

            // When the service is not in use for this company it is reported as running without
            // checking.
            if (!IsDataServiceEnabled(companyPath))
            {
                return true;
            }

            bool running = false;
            try
            {
                // A relative path makes the Uri constructor throw, which lands in the catch with
                // running still false.
                Uri uriCompany = new Uri(companyPath);
                String host = uriCompany.Host;

                // This check does not go through ConnectCompany, yet on success DisconnectCompany
                // is still called.
                if (m_client.IsDataServiceRunning(companyPath, Convert.ToUInt16(m_version)))
                {
                    running = true;
                    DisconnectCompany();
                }
                else
                {
                    error = "Data Service error - Could not connect";
                }
            }
            catch (Exception excp)
            {
                error = excp.Message;
            }
            return running;
        }

        public void IsCloudCompany(String companyPath, out String error, out bool bDrive)
        {
            error = String.Empty;
            // bDrive is true only when the client reports a cloud company, and stays false after
            // any skip or failure.
            bDrive = false;

            String host = String.Empty;

            if (IsDataServiceEnabled(companyPath))
            {
                try
                {
                    Uri uriCompany = new Uri(companyPath);
                    host = uriCompany.Host;
                    // A local path such as C:\Data gives an empty host, which is never cached, so
                    // local paths are tried on every call. A UNC path such as \\server\share gives
                    // "server".
                    if (!String.IsNullOrEmpty(host))
                    {
                        if (failedHosts.Contains(host))
                        {
                            // A host that failed before returns at once, with no error and bDrive
                            // false.
                            return;
                        }
                    }

                    String appName = "ADMConsole";
                    if (ConnectCompany(appName, companyPath, out error))
                    {
                        bDrive = m_client.IsCloudCompany(companyPath);
                        DisconnectCompany();
                    }
                    else
                    {
                        if (!String.IsNullOrEmpty(host))
                        {
                            failedHosts.Add(host);
                        }
                        error = "Data Service error - Could not connect";
                    }
                }
                catch (Exception e)
                {
                    if (!String.IsNullOrEmpty(host))
                    {
                        failedHosts.Add(host);
                    }
                    // Unlike a failed connect, this message carries the exception text, placed
                    // straight after the fixed prefix.
                    error = "Failed to connect to cloud database" + e.Message;
                }

            }
        }

        public void ResetFailedHosts()
        {
            failedHosts.Clear();
        }
    }
}
