/*
 * A company's path, GUID and last-modified time, all of them settable.
 */
using System;

namespace Sage.DALRONO.AccountantsDatasetManager.Interfaces
{
    public interface ICompanyModified
    {
        string Path { get; set; }
        string Guid { get; set; }
        DateTime Modified { get; set; }
    }
}
