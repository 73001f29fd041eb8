using System.Collections.Concurrent;
using System.Collections.Generic;

namespace Sage.DALRONO.AccountantsDatasetManager.Model
{
    using Sage.DALRONO.AccountantsDatasetManager.Interfaces;

    /// <summary>
    /// A factory class for creating and managing instances of <see cref="VersionedDataServiceConnector"/>.
    /// </summary>
    public class VersionedDataServiceConnectorFactory
    {
        private static VersionedDataServiceConnectorFactory instance;
        /// <summary>
        /// One connector per version is kept and reused for every company of that version.
        /// </summary>
        private readonly ConcurrentDictionary<SupportedAccountsVersionNumber, VersionedDataServiceConnector> _connectors = new ConcurrentDictionary<SupportedAccountsVersionNumber, VersionedDataServiceConnector>();

        // Private constructor to prevent instantiation outside of this class
        private VersionedDataServiceConnectorFactory()
        {
        }

        /// <summary>
        /// Gets the singleton instance of the <see cref="VersionedDataServiceConnectorFactory"/>.
        /// </summary>
        public static VersionedDataServiceConnectorFactory Instance
        {
            get
            {
                // The lock makes sure two threads that find the instance null at once still share
                // a single factory.
                lock (_instanceLock) // Ensure thread-safe instantiation
                {
                    if (instance == null)
                    {
                        instance = new VersionedDataServiceConnectorFactory();
                    }

                    return instance;
                }
            }
        }

        /// <summary>
        /// A thread-safe way to get a connector for a given accounts version.
        /// </summary>
        public VersionedDataServiceConnector GetVersionedDataServiceConnector(SupportedAccountsVersionNumber version)
        {
            // GetOrAdd may run the factory delegate more than once under contention, but only one
            // connector per version is stored and returned.
            return _connectors.GetOrAdd(version, ver => new VersionedDataServiceConnector(ver));
        }

        /// <summary>
        /// Resets failed hosts for all connectors created so far.
        /// </summary>
        public void ResetFailedHosts()
        {
            // Only connectors already created are reset; one created later starts with its own
            // state.
            foreach (KeyValuePair<SupportedAccountsVersionNumber, VersionedDataServiceConnector> conn in _connectors)
            {
                conn.Value.ResetFailedHosts();
            }
        }

        /// <summary>
        /// This is initialised with the other static fields before Instance can be used, so the
        /// lock object is never null.
        /// </summary>
        private static object _instanceLock = new object();
    }
}
