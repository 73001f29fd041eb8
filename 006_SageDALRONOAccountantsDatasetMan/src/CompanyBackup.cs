/*
 * Describes one backup file for a company, and CompanyBackupManager stores these records as XML.
 * The full constructor reads the backup file's size and read-only flag from disk at the time it is
 * built, formats the size as text and records where the backup came from. All the other properties
 * have public setters, and the parameterless constructor lets the XML serializer fill them in.
 */
using System;
using Sage.DALRONO.AccountantsDatasetManager.Interfaces;
using System.IO;

namespace Sage.DALRONO.AccountantsDatasetManager.Model
{
    public sealed class CompanyBackup : ICompanyBackup
    {
        /// <summary>
        /// XmlSerializer needs a public parameterless constructor to rebuild the entries that
        /// CompanyBackupManager reads from disk.
        /// </summary>
        public CompanyBackup()
        {
        }

        public CompanyBackup(string companyName, SupportedAccountsVersionNumber versionNo, DateTime modifiedDate, string path, string type,
            string destinationPath, string companyGuid)
        {
            // The backup file must exist, or FileInfo.Length throws FileNotFoundException. The
            // size and read-only flag are taken once here and are not refreshed later.
            FileInfo f = new FileInfo(path);

            Int64 lsize = f.Length;
            // Bytes are divided by 1048576 and shown with two decimals, so 5,767,168 bytes gives
            // "5.50 MB".
            decimal dsize = Decimal.Divide(lsize, 1048576);
            var s = string.Format("{0:0.00} MB", dsize);
            bool IsReadOnly = f.IsReadOnly;

            CompanyName = companyName;
            Version = ((int)versionNo).ToString() ?? "";
            Modified = modifiedDate;
            PathToBackup = path;
            Type = type;
            FileSize = s;
            this.IsReadOnly = IsReadOnly;
            DestinationPath = destinationPath;
            CompanyGuid = companyGuid;

        }
        #region ICompanyBackup Members

        public string CompanyName { get; set; }

        public String Version { get; set; }

        public DateTime Modified { get; set; }

        public String PathToBackup { get; set; }

        public String Type { get; set; }

        public String FileSize { get; set; }

        public bool IsReadOnly { get; set; }

        /// <summary>
        /// Not settable, so only IsReadOnly decides the text.
        /// </summary>
        public String IsReadOnlyText
        {
            get { return IsReadOnly ? "Yes" : "No"; }
        }

        public String DestinationPath { get; set; }
        public string CompanyGuid { get; set; }

        #endregion
    }
}
