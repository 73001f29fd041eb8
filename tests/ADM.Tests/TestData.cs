/*
 * Builds binary dataset and backup files by filling the program's own marshalling structures
 * through reflection, then serialising them with StructureMarshaller. A file is made by Blank on
 * the version-specific type that MarshallingType finds by name, then a chain of Set calls, then
 * RawSeserialize. The .SAE and .001 writers append their files in one packed form. Each file is a
 * Latin-1 line of name, tab and byte length, followed by its raw bytes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using Sage.DALRONO.AccountantsDatasetManager.Model.Helpers;
using Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling;

namespace ADM.Tests
{
    /// <summary>
    /// Makes the files the tests read: datasets, .SAE exports and .001 backups.
    /// </summary>
    public static class TestData
    {
        /// <summary>
        /// Latin-1 writes each character below 256 as one byte, so the text lengths here equal byte
        /// lengths.
        /// </summary>
        private static readonly Encoding Latin1 = Encoding.GetEncoding("ISO-8859-1");

        /// <summary>
        /// A dataset of the version: ACCDATA\SETUP.DTA (that version's SETUPMAP) and
        /// ACCDATA\COMDA.DTA (its delivery address record with the contact).
        /// </summary>
        public static void CreateDataset(string datasetPath, int version, string name, uint accLinkMode = 0)
        {
            string accdata = Path.Combine(datasetPath, "ACCDATA");
            Directory.CreateDirectory(accdata);
            // Starting from zeros leaves every field that is not set at zero.
            object setup = Blank(MarshallingType(version, "SETUPMAP"));
            setup = Set(setup, "cMajorVersionNo", (char)version);
            setup = Set(setup, "company.szName", name);
            // The lines become "Address 1" to "Address 5", which the report test expects.
            for (int line = 1; line <= 5; line++)
            {
                setup = Set(setup, "company.szAddress" + line, "Address " + line);
            }
            setup = Set(setup, "szEMail", "accounts@example.org");
            setup = Set(setup, "szTelephone", "0100 200300");
            // Version 29 gets "{ABC-29}".
            setup = Set(setup, "szUniqueRegID", "{ABC-" + version + "}");
            setup = Set(setup, "ProgramVersion.iVersionMajor", (short)version);
            setup = Set(setup, "ProgramVersion.iVersionMinor", (short)1);
            // A start month of 3 with year 2024 is what the report test reads as "April 2024".
            setup = Set(setup, "cStartMonth", (char)3);
            setup = Set(setup, "iFinancialYear", (short)2024);
            // Only version 28's SETUPMAP has this field set here.
            if (version == 28)
            {
                setup = Set(setup, "iAccLinkMode", accLinkMode);
            }
            File.WriteAllBytes(Path.Combine(accdata, "SETUP.DTA"), StructureMarshaller.RawSeserialize(setup));
            object address = Blank(MarshallingType(version, "tagDeliveryAddressMap"));
            address = Set(address, "szContact", "Jo Contact");
            File.WriteAllBytes(Path.Combine(accdata, "COMDA.DTA"), StructureMarshaller.RawSeserialize(address));
        }

        /// <summary>
        /// Version 29 with "SETUPMAP" names "...Marshalling.V29.V29_SETUPMAP"; with throwOnError
        /// true, a missing type throws instead of returning null.
        /// </summary>
        public static Type MarshallingType(int version, string name)
        {
            return typeof(StructureMarshaller).Assembly.GetType(string.Format("Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V{0}.V{0}_{1}", version, name), true);
        }

        /// <summary>
        /// The structure read from zeros, so that every fixed buffer exists.
        /// </summary>
        public static object Blank(Type type)
        {
            // The buffer is exactly the structure's marshalled size, all zero.
            return StructureMarshaller.RawDeserialize(new byte[Marshal.SizeOf(type)], 0, type);
        }

        /// <summary>
        /// The boxed structure with the field at the dotted path set (a string fills the field's
        /// fixed buffer); nested structures are copied back up.
        /// </summary>
        public static object Set(object boxed, string path, object value)
        {
            // The path is split at its first dot only, so "ProgramVersion.iVersionMajor" sets
            // iVersionMajor inside ProgramVersion.
            int dot = path.IndexOf('.');
            FieldInfo field = boxed.GetType().GetField(dot < 0 ? path : path.Substring(0, dot), BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
            if (dot >= 0)
            {
                // The nested structure comes back as a boxed copy; once updated, it is stored into
                // the outer field below.
                value = Set(field.GetValue(boxed), path.Substring(dot + 1), value);
            }
            // After a nested call the value is the structure, not a string, so only the innermost
            // level converts text. That level's field must be an array, whose length limits the
            // bytes written.
            if (value is string text)
            {
                value = CStringHelper.ConvertStringToASCIIBytes(text, ((Array)field.GetValue(boxed)).Length);
            }
            // SetValue needs the field's exact type, which is why callers pass (char), (short) or
            // uint.
            field.SetValue(boxed, value);
            return boxed;
        }

        /// <summary>
        /// An .SAE export in the stand-ins' layout.
        /// </summary>
        public static void WriteSae(string path, IDictionary<string, string> catalogue, IDictionary<string, byte[]> files)
        {
            // File.Create replaces any existing file.
            using (var stream = File.Create(path))
            {
                // The text part is "SAE", then one key=value line per entry, then a blank line
                // before the packed files.
                var text = new StringBuilder("SAE\n");
                foreach (var value in catalogue)
                {
                    text.AppendFormat("{0}={1}\n", value.Key, value.Value);
                }
                text.Append("\n");
                Write(stream, Latin1.GetBytes(text.ToString()));
                WritePacked(stream, files);
            }
        }

        /// <summary>
        /// A .001 backup: the header, then the packed files.
        /// </summary>
        public static void Write001(string path, string signature, string companyName, string versionText, ushort wVer, IDictionary<string, byte[]> files)
        {
            // The header starts zeroed, so every string buffer is padded with zeros after its
            // text.
            object header = Blank(typeof(BACKUPHEADER));
            header = Set(header, "szSignature", signature);
            header = Set(header, "szDescription", "Full backup");
            header = Set(header, "szCompanyName", companyName);
            header = Set(header, "szVersion", versionText);
            header = Set(header, "wVer", wVer);
            using (var stream = File.Create(path))
            {
                Write(stream, StructureMarshaller.RawSeserialize(header));
                WritePacked(stream, files);
            }
        }

        private static void WritePacked(Stream stream, IDictionary<string, byte[]> files)
        {
            foreach (var file in files)
            {
                // The length is the content's byte count, written as decimal text.
                Write(stream, Latin1.GetBytes(string.Format("{0}\t{1}\n", file.Key, file.Value.Length)));
                Write(stream, file.Value);
            }
        }

        private static void Write(Stream stream, byte[] bytes)
        {
            stream.Write(bytes, 0, bytes.Length);
        }
    }
}
