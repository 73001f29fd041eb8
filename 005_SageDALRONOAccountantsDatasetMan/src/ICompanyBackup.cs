/*
 * Details of one backup file: company, version, modified date, path, type, size and read-only
 * state. Only CompanyGuid has a setter.
 */
using System;

namespace Sage.DALRONO.AccountantsDatasetManager.Interfaces
{
    public interface ICompanyBackup
    {
        string CompanyName { get; }
        string Version { get; }
        DateTime Modified { get; }
        String PathToBackup { get; }
        string Type { get; }
        string FileSize { get; }
        bool IsReadOnly { get; }
        string IsReadOnlyText { get; }
        string DestinationPath { get; }
        string CompanyGuid { get; set; }
    }
}
