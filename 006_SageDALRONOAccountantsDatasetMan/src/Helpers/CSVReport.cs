/*
 * Writes a CSV listing of companies plus per-version client totals, and keeps those totals for
 * later queries. The constructor seeds a zero count for every version to report on. Generate
 * creates the folder if needed, picks an unused file name and writes the header row. It then
 * writes one line per company from ToCSVString while counting that company's version, followed by
 * one total line per version. GetNumberOfClients reads the counts, so it returns zeros until
 * Generate has run.
 */
namespace Sage.DALRONO.AccountantsDatasetManager.Model.Helpers
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;

    using Sage.DALRONO.AccountantsDatasetManager.Interfaces;

    public class CSVReport
    {
        /// <summary>
        /// Keyed only by the versions given to the constructor. A duplicate in that list makes the
        /// Add below throw.
        /// </summary>
        private IDictionary<SupportedAccountsVersionNumber, int> _numberOfClientsPerVersion;
        
        public CSVReport (IList<ICompanyInfo> companiesToReport, IList<SupportedAccountsVersionNumber> versionNumbersToReportOn)
        {
            this._numberOfClientsPerVersion = new Dictionary<SupportedAccountsVersionNumber, int> (versionNumbersToReportOn.Count);
            this.CompaniesToReport = companiesToReport;
            this.VersionNumbersToReportOn = versionNumbersToReportOn;

            foreach (var aVersion in this.VersionNumbersToReportOn)
            {
                this._numberOfClientsPerVersion.Add (aVersion, 0);
            }
        }

        private CSVReport ()
        {
            
        }

        public IList<ICompanyInfo> CompaniesToReport { get; private set; }
        
        public IList<SupportedAccountsVersionNumber> VersionNumbersToReportOn { get; private set; }

        public string Generate (string destinationFolderPath)
        {
            if (!Directory.Exists (destinationFolderPath))
            {
                Directory.CreateDirectory (destinationFolderPath);
            }

            var filePath = this.GenerateFilePath (destinationFolderPath);

            using (StreamWriter writer = new StreamWriter (filePath))
            {
                this.WriteColumnHeaders (writer);

                foreach (var companyInfo in this.CompaniesToReport)
                {
                    // Each company's VersionNo must be one of the reported versions, or this
                    // indexer throws. Counts are never reset, so a second Generate call adds to
                    // the totals of the first.
                    this._numberOfClientsPerVersion [companyInfo.VersionNo]++;

                    writer.WriteLine (companyInfo.ToCSVString ());
                }

                this.WriteClientCount (writer);
            }

            return filePath;
        }

        public int GetNumberOfClients (SupportedAccountsVersionNumber versionNo)
        {
            int numberOfClients = 0;
            // A version not reported on gives 0 rather than throwing.
            if (this._numberOfClientsPerVersion.ContainsKey (versionNo))
            {
                numberOfClients = this._numberOfClientsPerVersion [versionNo];
            }

            return numberOfClients;
        }

        private void WriteClientCount (StreamWriter writer)
        {
            foreach (var aVersion in this.VersionNumbersToReportOn)
            {
                // Totals are written in the order of the version list, one line each: a label with
                // the formatted version, a comma, then the count.
                writer.WriteLine ("Number of clients on " + AccountsVersionHelper.FormatSupportedVersionToIncludeV (aVersion) + "," + this._numberOfClientsPerVersion [aVersion].ToString());
            }
        }

        private void WriteColumnHeaders (StreamWriter writer)
        {
            var columnHeaderStr = "Company Name,Version,Financial Year,Contact Name,Street 1, Street 2, Town, County, Post Code,Email,Telephone, Fax, Website, Path";

            // An MTD Enabled column is appended for every culture except en-IE, so the header has
            // 14 or 15 columns.
            if (CultureInfo.CurrentCulture.Name != "en-IE")
                columnHeaderStr += ", MTD Enabled";

            writer.WriteLine (columnHeaderStr);
        }

        private string GenerateFilePath (string destinationFolder)
        {
            var now = DateTime.Now;
            // The name is ADM followed by the local date as four-digit year and two-digit month
            // and day, so month 3 and day 5 give 0305.
            var fileNameWithoutExt = string.Format ("ADM {0}{1:D2}{2:D2}", now.Year, now.Month, now.Day);
            string filePath = Path.Combine (destinationFolder, fileNameWithoutExt);

            bool haveFilePath = false;
            int currentIndex = 1;
            // Tries the suffixes _1, _2 and so on until no file of that name exists, so with _1
            // and _2 present the result ends in _3.csv.
            while (!haveFilePath)
            {
                var filePathWithExt = string.Format ("{0}_{1}.csv", filePath, currentIndex);
                if (!File.Exists (filePathWithExt))
                {
                    haveFilePath = true;
                    filePath = filePathWithExt;
                    break;
                }

                currentIndex++;
            }

            return filePath;
        }
    }
}
