/*
 * Wraps one queue-file record in either of two fixed binary layouts, the older QUEUEMAP or
 * QUEUEMAP_V30, and hides which one is in use. A flag fixed by the constructor decides which
 * struct every property reads and writes. Strings are held as fixed-size ASCII buffers sized from
 * the struct field's MarshalAs SizeConst, and dates are held as a 16-bit day count. Entries read
 * from the file keep their 1-based record number, while the blank constructor uses -1 and fills in
 * defaults so the entry is ready to write.
 */
using System;
using System.Runtime.InteropServices;
using System.Reflection;

using Sage.DALRONO.AccountantsDatasetManager.Interfaces;
using Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Helpers
{
    public class QueueEntry
    {
        /// <summary>
        /// Set once in the constructor; only the struct it selects holds real data, and the other
        /// stays at its default.
        /// </summary>
        private bool _isV30onwards;

        private QUEUEMAP _queueMap;

        private QUEUEMAP_V30 _queueMapV30;

        private int _recordNumber;

        public int RecordNumber => _recordNumber;

        /// <summary>
        /// Only the blank constructor sets -1; entries read from the file carry their 1-based
        /// position.
        /// </summary>
        public bool IsNew => RecordNumber == -1;

        public bool IsEmpty
        {
            get
            {
                bool returnValue = false;
                if (_isV30onwards)
                {
                    // Any nonzero flag counts as empty, not only the -1 that the setter writes.
                    returnValue = (_queueMapV30.bEmpty != 0);
                }
                else
                {
                    returnValue = (_queueMap.bEmpty != 0);
                }
                return returnValue;
            }
            set
            {
                // True is stored as -1 (all bits set in a short) and false as 0.
                short requiredValue = (short)(value ? -1 : 0);
                if (_isV30onwards)
                {
                    _queueMapV30.bEmpty = requiredValue;
                }
                else
                {
                    _queueMap.bEmpty = requiredValue;
                }
            }
        }

        public string StationName
        {
            get
            {
                string returnValue = null;
                if (_isV30onwards)
                {
                    returnValue = CStringHelper.ConvertASCIIZToString(_queueMapV30.szStationName, stopAtFirstTerminatorFound: true);
                }
                else
                {
                    returnValue = CStringHelper.ConvertASCIIZToString(_queueMap.szStationName, stopAtFirstTerminatorFound: true);
                }
                return returnValue;
            }
            set
            {
                if (_isV30onwards)
                {
                    // The buffer length comes from the SizeConst of the field's MarshalAs
                    // attribute, so the bytes are sized to the struct's fixed buffer; element 0 is
                    // read unchecked, so the attribute must be present.
                    MarshalAsAttribute[] marshalAttributesForStructField = GetMarshalAsAttributes<QUEUEMAP_V30>("szStationName");
                    _queueMapV30.szStationName = CStringHelper.ConvertStringToASCIIBytes(value, marshalAttributesForStructField[0].SizeConst);
                }
                else
                {
                    MarshalAsAttribute[] marshalAttributesForStructField = GetMarshalAsAttributes<QUEUEMAP>("szStationName");
                    _queueMap.szStationName = CStringHelper.ConvertStringToASCIIBytes(value, marshalAttributesForStructField[0].SizeConst);
                }
            }
        }

        public string InternalLogonName
        {
            get
            {
                string returnValue = null;
                if (_isV30onwards)
                {
                    returnValue = CStringHelper.ConvertASCIIZToString(_queueMapV30.szLogOnName, stopAtFirstTerminatorFound: true);
                }
                else
                {
                    returnValue = CStringHelper.ConvertASCIIZToString(_queueMap.szLogOnName, stopAtFirstTerminatorFound: true);
                }
                return returnValue;
            }
            set
            {
                if (_isV30onwards)
                {
                    MarshalAsAttribute[] marshalAttributesForStructField = GetMarshalAsAttributes<QUEUEMAP_V30>("szLogOnName");
                    _queueMapV30.szLogOnName = CStringHelper.ConvertStringToASCIIBytes(value, marshalAttributesForStructField[0].SizeConst);
                }
                else
                {
                    MarshalAsAttribute[] marshalAttributesForStructField = GetMarshalAsAttributes<QUEUEMAP>("szLogOnName");
                    _queueMap.szLogOnName = CStringHelper.ConvertStringToASCIIBytes(value, marshalAttributesForStructField[0].SizeConst);
                }
            }
        }

        /// <summary>
        /// Display form of the logon name: reserved internal names become labels, and every other
        /// name passes through unchanged.
        /// </summary>
        public string LogonName => ObscureSpecialUserName(InternalLogonName);

        public short Action
        {
            get
            {
                short returnValue;
                if (_isV30onwards)
                {
                    returnValue = _queueMapV30.iAction;
                }
                else
                {
                    returnValue = _queueMap.iAction;
                }
                return returnValue;
            }
            set
            {
                if (_isV30onwards)
                {
                    _queueMapV30.iAction = value;
                }
                else
                {
                    _queueMap.iAction = value;
                }
            }
        }

        /// <summary>
        /// Write-only; the value is converted to the record's day count, so a date before
        /// 1970-01-01 is stored as 0.
        /// </summary>
        public DateTime Date
        {
            set
            {
                if (_isV30onwards)
                {
                    _queueMapV30.dDate = DateTimeToAccDate(value);
                }
                else
                {
                    _queueMap.dDate = DateTimeToAccDate(value);
                }
            }
        }

        private readonly DateTime MINIMUM_ACCDATE = new DateTime(1970, 1, 1);

        public short MaxUsers
        {
            get
            {
                short returnValue;
                if (_isV30onwards)
                {
                    returnValue = _queueMapV30.iMaxUser;
                }
                else
                {
                    returnValue = _queueMap.iMaxUser;
                }
                return returnValue;
            }
            set
            {
                if (_isV30onwards)
                {
                    _queueMapV30.iMaxUser = value;
                }
                else
                {
                    _queueMap.iMaxUser = value;
                }
            }
        }
        /// <summary>
        /// Returns the struct by value, so changing the result leaves this entry untouched; throws
        /// when the entry uses the older layout.
        /// </summary>
        public QUEUEMAP_V30 QueueMap_V30
        {
            get
            {
                if (_isV30onwards)
                {
                    return _queueMapV30;
                }
                throw new InvalidOperationException("Cannot access V30 QueueMap.");
            }
        }

        /// <summary>
        /// Counterpart for the older layout; throws when the entry was built as V30.
        /// </summary>
        public QUEUEMAP QueueMap
        {
            get
            {
                if (!_isV30onwards)
                {
                    return _queueMap;
                }
                throw new InvalidOperationException("Cannot access V30 QueueMap.");
            }
        }

        public bool IsAccountsV30onwards => _isV30onwards;

        public QueueEntry(int recordNumber, QUEUEMAP queueMap)
        {
            _recordNumber = recordNumber;
            _queueMap = queueMap;
            _isV30onwards = false;
        }

        public QueueEntry(int recordNumber, QUEUEMAP_V30 queueMap)
        {
            _recordNumber = recordNumber;
            _queueMapV30 = queueMap;
            _isV30onwards = true;
        }

        /// <summary>
        /// Builds an entry for a new record. The layout flag is set before the property setters
        /// run, because each setter writes to the struct the flag selects. The defaults are the
        /// current date, 9999 as the maximum user count, this machine's station name and a
        /// non-empty flag.
        /// </summary>
        public QueueEntry(bool isVersionV30)
        {
            _recordNumber = -1;
            _isV30onwards = isVersionV30;
            if (_isV30onwards)
            {
                _queueMapV30 = default;
            }
            else
            {
                _queueMap = default;
            }
            Date = DateTime.Now;
            MaxUsers = 9999;
            StationName = GetComputerName();
            IsEmpty = false;
        }

        /// <summary>
        /// GetField finds public fields only; a name that matches none gives null, and the
        /// attribute lookup then throws.
        /// </summary>
        private MarshalAsAttribute[] GetMarshalAsAttributes<T>(string fieldName)
        {
            FieldInfo field = typeof(T).GetField(fieldName);
            return (MarshalAsAttribute[])field.GetCustomAttributes(typeof(MarshalAsAttribute), inherit: false);
        }

        /// <summary>
        /// Uses exact, case-sensitive equality; five reserved names are mapped, and any other
        /// value, null included, is returned as it is.
        /// </summary>
        private string ObscureSpecialUserName(string userName)
        {
            string returnValue = userName;
            if (userName == "__SageTE__")
            {
                returnValue = "Sage Transaction Email";
            }
            else if (userName == "__SageRE__")
            {
                returnValue = "Sage Recurring Entries";
            }
            else if (userName == "__SageWT__")
            {
                returnValue = "Sage Web Trader";
            }
            else if (userName == "__SageMB__")
            {
                returnValue = "Sage Mobile";
            }
            else if (userName == "__SageADM__")
            {
                returnValue = "Sage ADM";
            }
            return returnValue;
        }

        private ushort DateTimeToAccDate(DateTime dateTime)
        {
            // Stays 0 for any date before 1970-01-01.
            ushort returnValue = 0;
            if (dateTime >= MINIMUM_ACCDATE)
            {
                // Day-count formula carried out in ushort. Intermediate terms wrap at 65536, but
                // only additions and subtractions follow, so the result is still the true count
                // modulo 65536. Trace for 1970-01-01: 367*1970 = 722990; (1970+1+(1-9)/7) = 1970
                // because -8/7 truncates to -1, and 7*1970/4 = 3447; 275*1/9 + 1 - 719573 =
                // -719542; 722990 - 3447 - 719542 = 1. So 1970-01-01 is day 1, and each later day
                // adds one.
                returnValue = (ushort)(367 * dateTime.Year);
                returnValue -= (ushort)(7 * (dateTime.Year + 1 + (dateTime.Month - 9) / 7) / 4);
                returnValue += (ushort)(275 * dateTime.Month / 9 + dateTime.Day - 719573);
            }
            return returnValue;
        }

        private string GetComputerName()
        {
            // Uses the CLIENTNAME environment variable when it is set, and the local machine name
            // otherwise.
            string returnValue = Environment.GetEnvironmentVariable("CLIENTNAME");
            if (returnValue == null)
            {
                returnValue = Environment.MachineName;
            }
            return returnValue;
        }
    }
}
