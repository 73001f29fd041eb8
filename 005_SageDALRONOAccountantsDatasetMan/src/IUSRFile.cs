/*
 * Read-only fields of a USR file: serial number, activation key, company and user counts, seed,
 * type and program.
 */
using System;

namespace Sage.DALRONO.AccountantsDatasetManager.Interfaces
{
    public interface IUSRFile
    {
        string SerialNumber { get; }
        string ActivationKey { get; }
        Int16 NoOfCompanies { get; }
        Int16 NoOfUsers { get; }
        UInt16 Seed { get; }
        Int16 Type { get; }
        UInt16 Program { get; }
    }
}
