/*
 * Reads the fixed-size header at the start of a Sage backup file and turns it into company
 * details. The header is read as exactly Marshal.SizeOf(BACKUPHEADER) bytes and deserialized into
 * the BACKUPHEADER struct. It is accepted only when its signature text is SAGEBACKUP.
 * GetCompanyInfoFromBackup then checks the version and builds a CompanyInfo from the name and
 * version fields. The Extract methods convert single null-terminated ASCII fields and return an
 * empty string for a null header.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;

using Sage.DALRONO.AccountantsDatasetManager.Interfaces;
using Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Helpers
{
    public class BackupHeaderHelper
    {
        #region Public Methods
        /// <summary>
        /// Extracts the information that we need from the header of a Sage Backup File
        ///  * Company Name
        ///  * Version No
        /// </summary>
        /// <param name="fileName">Path to backup file</param>
        /// <returns>Company information read from the backup header, or null.</returns>
        public static ICompanyInfo GetCompanyInfoFromBackup (string fileName, out string backupFileError, IDictionary<SupportedAccountsVersionNumber, IInstalledVersionInformation> clientManagerVersions)
        {
            // The error text starts empty and is set only by the version test, so callers must
            // check the returned value for null as well as this text.
            backupFileError = "";
            ICompanyInfo companyInfo = null;
            try
            {
                byte[] backupHeader = null;
                if (ReadRawBytesFromBackupHeader (fileName, out backupHeader))
                {
                    // The as-cast yields null when RawDeserialize does not return a BACKUPHEADER.
                    var header = StructureMarshaller.RawDeserialize (backupHeader, 0, typeof (BACKUPHEADER)) as BACKUPHEADER?;
                    if (header.HasValue)
                    {
                        string signature = CStringHelper.ConvertASCIIZToString (header.Value.szSignature, true);
                        if (signature == "SAGEBACKUP")
                        {

                            // wVer stores the version times 100, so 2800 gives 28, the value later
                            // cast to SupportedAccountsVersionNumber.
                            int rawBackupVerInt = header.Value.wVer / 100;
                            // The test fills backupFileError when the version fails against the
                            // installed client manager versions, and no CompanyInfo is built then.
                            if (AccountsVersionHelper.TestRawVersionNumberForError (rawBackupVerInt, out backupFileError, clientManagerVersions))
                            { 
                                var compName = ExtractCompanyNameFromBackupHeader (header);
                                var compVersion = ExtractCompanyVersionFromBackupHeader (header);
                                companyInfo = new CompanyInfo (compName, (SupportedAccountsVersionNumber)rawBackupVerInt, "", false, compVersion);
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Supress all exceptions. If it fails then just returned null ICompanyInfo
                // and the calling method will cope with this.
            }

            // Null is returned for a short file, a wrong signature, a failed version test or any
            // exception.
            return companyInfo;
        }

        public static string ExtractContentsFromBackupHeader (BACKUPHEADER? backupHeader)
        {
            string contents = string.Empty;
            if (backupHeader.HasValue)
            {
                contents = CStringHelper.ConvertASCIIZToString (backupHeader.Value.szDescription, true);
            }

            return contents;
        }

        private static bool ReadRawBytesFromBackupHeader (string filePath, out byte[] rawData)
        {
            bool bReadOk = false;
            using (var fileStream = File.OpenRead (filePath))
            {
                // The buffer is sized to the struct, so the read takes only the header and ignores
                // the rest of the file.
                rawData = new byte[Marshal.SizeOf (typeof (BACKUPHEADER))];
                int expectedNumBytes = Marshal.SizeOf (typeof (BACKUPHEADER));
                int bytesCount = fileStream.Read (rawData, 0, expectedNumBytes);
                // A file shorter than the header gives a short read and returns false rather than
                // throwing.
                if (bytesCount == expectedNumBytes)
                {
                    bReadOk = true;
                }
            }

            return bReadOk;
        }

        public static string ExtractCompanyVersionFromBackupHeader (BACKUPHEADER? backupHeader)
        {
            string version = string.Empty;
            if (backupHeader.HasValue)
            {
                // From 2500 on, the header's version string is used. Below that the numeric
                // version is divided by 100, so 2400 gives 24.
                if (backupHeader.Value.wVer >= 2500)
                {
                    version = CStringHelper.ConvertASCIIZToString (backupHeader.Value.szVersion, true);
                }
                else
                {
                    version = string.Format ("{0}", backupHeader.Value.wVer / 100);
                }

               
            }

            return version;
        }

        public static string ExtractCompanyNameFromBackupHeader (BACKUPHEADER? backupHeader)
        {
            string companyName = string.Empty;
            if (backupHeader.HasValue)
            {
                companyName = CStringHelper.ConvertASCIIZToString (backupHeader.Value.szCompanyName, true);
            }

            return companyName;
        }

        #endregion
        #region Helper Methods

        public static bool IsValidBackupFile(string backupFilePath, out BACKUPHEADER? header) 
        {
            bool isValid = false;
            header = null;
            // Directories are rejected before any attempt to open them. Unlike
            // GetCompanyInfoFromBackup, this method catches nothing, so a failure to open the file
            // reaches the caller.
            if (!FileIOHelper.IsDirectory(backupFilePath))
            {
                byte[] backupHeaderByteArray = null;
                if (ReadRawBytesFromBackupHeader(backupFilePath, out backupHeaderByteArray))
                {
                    // header is set before the signature check, so a false result may still come
                    // with a non-null header whose signature did not match.
                    header = StructureMarshaller.RawDeserialize(backupHeaderByteArray, 0, typeof(BACKUPHEADER)) as BACKUPHEADER?;
                    if (header.HasValue)
                    {
                        string signature = CStringHelper.ConvertASCIIZToString (header.Value.szSignature, true);
                        if (signature == "SAGEBACKUP")
                        {
                            isValid = true;
                        }
                    }
                }
            }

            return isValid;
        }
        #endregion
    }
}
