/*
 * Holds three values (a path, a guid string and a modification time) behind plain get/set
 * properties that implement ICompanyModified. No setter checks or converts its value, so null
 * strings and the default DateTime are stored as given.
 */
using Sage.DALRONO.AccountantsDatasetManager.Interfaces;
using System;

namespace Sage.DALRONO.AccountantsDatasetManager.Model
{
    public sealed class CompanyModified : ICompanyModified
    {
        private string _path;
        public string Path
        {
            get
            {
                return _path;
            }
            set
            {
                _path = value;
            }
        }
        private DateTime _modified;
        private string _guid;

        public string Guid
        {
            get
            {
                return _guid;
            }
            set
            {
                _guid = value;
            }
        }

        public DateTime Modified
        {
            get
            {
                return _modified;
            }
            set
            {
                _modified = value;
            }
        }
    }

}
