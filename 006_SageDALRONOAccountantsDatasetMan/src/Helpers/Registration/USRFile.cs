/*
 * Parses and writes a version's activation record as key=value text. The constructor reads every
 * line once into a case-insensitive dictionary, then turns each known key into a typed property.
 * The static Write, called by SNAK.WriteToUSRFile, emits the seven keys the constructor looks up.
 * Reading and writing share no state.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Sage.DALRONO.AccountantsDatasetManager.Interfaces;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Helpers.Registration
{
    /// <summary>
    /// A version's activation record, sage.usr: text lines "SerialNumber=…", "ActivationKey=…",
    /// "Companies=…", "Users=…", "Seed=…", "Type=…", "Program=…". A missing file or value reads
    /// as empty or 0.
    /// </summary>
    public class USRFile : IUSRFile
    {
        public USRFile(SupportedAccountsVersionNumber versionNo, string usrFilePath)
        {
            // Keys match regardless of case, so "serialnumber=" fills SerialNumber; a repeated key
            // keeps its last value because each line overwrites the entry.
            var values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            if (File.Exists(usrFilePath))
            {
                foreach (string line in File.ReadAllLines(usrFilePath))
                {
                    int equals = line.IndexOf('=');
                    // equals > 0 skips lines with no '=' and lines that start with '=', which have
                    // no key; only the first '=' splits, so "ActivationKey=A=B" gives "A=B".
                    if (equals > 0)
                    {
                        values[line.Substring(0, equals).Trim()] = line.Substring(equals + 1).Trim();
                    }
                }
            }
            SerialNumber = Value(values, "SerialNumber");
            ActivationKey = Value(values, "ActivationKey");
            short number;
            ushort unsignedNumber;
            // A value that is not a number or is out of range becomes 0: "Companies=40000" exceeds
            // short.MaxValue (32767) and reads as 0, and a negative Seed fails ushort parsing the
            // same way.
            NoOfCompanies = short.TryParse(Value(values, "Companies"), out number) ? number : (short)0;
            NoOfUsers = short.TryParse(Value(values, "Users"), out number) ? number : (short)0;
            Type = short.TryParse(Value(values, "Type"), out number) ? number : (short)0;
            Seed = ushort.TryParse(Value(values, "Seed"), out unsignedNumber) ? unsignedNumber : (ushort)0;
            Program = ushort.TryParse(Value(values, "Program"), out unsignedNumber) ? unsignedNumber : (ushort)0;
        }

        /// <summary>
        /// Gives empty rather than null for an absent key, so SerialNumber and ActivationKey are
        /// never null.
        /// </summary>
        private static string Value(IDictionary<string, string> values, string name)
        {
            string value;
            return values.TryGetValue(name, out value) ? value : string.Empty;
        }

        public string SerialNumber { get; private set; }
        public string ActivationKey { get; private set; }
        public short NoOfCompanies { get; private set; }
        public short NoOfUsers { get; private set; }
        public ushort Seed { get; private set; }
        public short Type { get; private set; }
        public ushort Program { get; private set; }

        /// <summary>
        /// Writes a record in the layout the constructor reads.
        /// </summary>
        public static void Write(string usrFilePath, string serialNumber, string activationKey, short companies, short users, ushort seed, short type, ushort program)
        {
            // WriteAllLines replaces any existing file; IO and access errors propagate, and
            // SNAK.WriteToUSRFile turns them into false.
            File.WriteAllLines(usrFilePath, new[]
            {
                "SerialNumber=" + serialNumber, "ActivationKey=" + activationKey, "Companies=" + companies, "Users=" + users,
                "Seed=" + seed, "Type=" + type, "Program=" + program,
            });
        }
    }
}
