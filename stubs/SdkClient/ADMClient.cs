// Stand-in for the data service client library of version 29 and later (SdkClient). The data
// service counts as running: connecting succeeds for a dataset folder that exists, notifications
// and deletes succeed on the connected company, and no company is a cloud company.
using System;
using System.IO;

namespace SdkClient
{
    public class ADMClient
    {
        private string _connectedPath;

        public bool ConnectToDataService(string companyPath, string appName, ushort version, int timeout, bool local)
        {
            _connectedPath = Directory.Exists(companyPath) ? companyPath : null;
            return _connectedPath != null;
        }

        public void Disconnect()
        {
            _connectedPath = null;
        }

        public void NotifyCompanyChange()
        {
        }

        public bool NotifyDeleteCompany(string path)
        {
            return _connectedPath != null;
        }

        public bool IsDataServiceRunning(string path, ushort version)
        {
            return true;
        }

        public bool IsCloudCompany(string path)
        {
            return false;
        }
    }

    /// <summary>
    /// Releases the client library's channels when the program ends; the stand-in holds none.
    /// </summary>
    public sealed class GrpcCleanup : IDisposable
    {
        public void Dispose()
        {
        }
    }
}
