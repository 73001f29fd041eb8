/*
 * Manages backup records identified by destination path, type and company GUID, and deletes them
 * by path or as a single file. Add takes the version as a SupportedAccountsVersionNumber, while
 * ICompanyBackup exposes Version as a string.
 */
using System;
using System.Collections.Generic;

namespace Sage.DALRONO.AccountantsDatasetManager.Interfaces
{
    public interface ICompanyBackupManager
    {
        List<ICompanyBackup> GetBackupsByGuidAndPath(string destinationPath, string type, string companyGuid);
        void Add(string companyName, SupportedAccountsVersionNumber versionNo, DateTime modifiedDate, string path, string type, string destinationPath, string companyGuid);
        List<ICompanyBackup> FindAllBackups(string destinationPath);
        void DeleteBackupsByPath(string destinationPath);
        void DeleteSingleBackupFile(string filePath);
        void UpdateBackupGuid(string companyName, string companyPath, string companyGuid);
    }
}
