/*
 * Covers the records kept outside a dataset's data: the CSV report, the backup list in an XML
 * file, the modified-companies list, and what deleting a company removes from disk. Backup and
 * modified records are re-read through fresh manager instances, so each assertion checks what
 * reached storage, not an in-memory copy. Datasets come from TestData.CreateDataset, whose field
 * values reappear in the expected report rows.
 */
using System;
using System.IO;
using Sage.DALRONO.AccountantsDatasetManager.Interfaces;
using Sage.DALRONO.AccountantsDatasetManager.Model;
using Sage.DALRONO.AccountantsDatasetManager.Model.Helpers;
using Xunit;

namespace ADM.Tests
{
    [Collection("Machine")]
    public class RecordTests
    {
        private readonly TestMachine _machine;

        public RecordTests(TestMachine machine)
        {
            _machine = machine;
        }

        [Fact]
        public void TheReportListsTheCompaniesAndCountsThemPerVersion()
        {
            string dataset = _machine.NewFolder("Acme");
            TestData.CreateDataset(dataset, 29, "Acme Trading");
            string error;
            // The company is read back from disk, so the report's fields come from the SETUP.DTA
            // and COMDA.DTA that TestData wrote.
            ICompanyInfo company = new CompanyReaderHelper().GetCompanyInfo(dataset, out error, false);
            string reports = _machine.NewFolder("Reports");
            var versions = new[] { SupportedAccountsVersionNumber.AccountsV29, SupportedAccountsVersionNumber.AccountsV31 };

            new CSVReport(new[] { company }, versions).Generate(reports);
            // A second report on the same day gets the suffix _2 instead of overwriting the first.
            string second = new CSVReport(new[] { company }, versions).Generate(reports);

            Assert.EndsWith(string.Format("ADM {0:yyyyMMdd}_2.csv", DateTime.Now), second);
            Assert.Equal(new[]
            {
                "Company Name,Version,Financial Year,Contact Name,Street 1, Street 2, Town, County, Post Code,Email,Telephone, Fax, Website, Path, MTD Enabled",
                "Acme Trading,v29.1.0.0,April 2024,Jo Contact,Address 1,Address 2,Address 3,Address 4,Address 5,accounts@example.org,0100 200300,,," + dataset + ",No",
                "Number of clients on v29,1",
                "Number of clients on v31,0",
            }, File.ReadAllLines(second));
        }

        [Fact]
        public void BackupRecordsAreAddedFoundGivenTheirGuidAndDeleted()
        {
            string folder = _machine.NewFolder("ADM");
            string file = Path.Combine(folder, "CompanyBackups.XML");
            string acme = Path.Combine(folder, "ACME.001"), bravo = Path.Combine(folder, "BRAVO.001");
            File.WriteAllText(acme, "backup");
            File.WriteAllText(bravo, "backup");
            ICompanyBackupManager backups = new CompanyBackupManager(file);

            backups.Add("Acme Trading", SupportedAccountsVersionNumber.AccountsV29, DateTime.Today, acme, "001", "/data/Acme", "");
            backups.Add("Bravo", SupportedAccountsVersionNumber.AccountsV31, DateTime.Today, bravo, "001", "/data/Bravo", "");
            // The name given differs from the stored "Acme Trading", yet the guid still lands on
            // Acme's record, found through its path.
            new CompanyBackupManager(file).UpdateBackupGuid("Acme Trading Ltd", "/data/Acme", "ABC-29}");

            // Exactly one record matches the path, the "001" value and the guid.
            ICompanyBackup found = Assert.Single(new CompanyBackupManager(file).GetBackupsByGuidAndPath("/data/Acme", "001", "ABC-29}"));
            Assert.Equal(acme, found.PathToBackup);
            // Deleting by path removes only Acme's records; Bravo's stay in the file.
            backups.DeleteBackupsByPath("/data/Acme");
            Assert.Empty(backups.FindAllBackups("/data/Acme"));
            Assert.Single(new CompanyBackupManager(file).FindAllBackups("/data/Bravo"));
        }

        [Fact]
        public void ABackupListThatCannotBeReadIsNotSavedOver()
        {
            string folder = _machine.NewFolder("ADM");
            string file = Path.Combine(folder, "CompanyBackups.XML"), acme = Path.Combine(folder, "ACME.001");
            // The list file is cut off mid-element, so it cannot be parsed.
            File.WriteAllText(file, "<ArrayOfCompanyBackup><CompanyBackup>");
            File.WriteAllText(acme, "backup");
            ICompanyBackupManager backups = new CompanyBackupManager(file);

            backups.Add("Acme Trading", SupportedAccountsVersionNumber.AccountsV29, DateTime.Today, acme, "001", "/data/Acme", "");

            // Add leaves the unreadable file exactly as it was.
            Assert.Equal("<ArrayOfCompanyBackup><CompanyBackup>", File.ReadAllText(file));
        }

        [Fact]
        public void ModifiedRecordsAreKeptFoundUpdatedAndDeleted()
        {
            string path = _machine.NewFolder("Acme");
            // A fixed time makes the one-day shift compare exactly.
            var opened = new DateTime(2024, 4, 1, 9, 30, 0);

            new CompanyModifiedManager().AddCompanyToList(new CompanyModified { Guid = "ABC-29}", Path = path, Modified = opened });
            var manager = new CompanyModifiedManager();
            ICompanyModified found = manager.GetCompanyByGuidAndPath("ABC-29}", path);
            found.Modified = opened.AddDays(1);
            manager.UpdateCompanyInList(found);

            Assert.Equal(opened.AddDays(1), new CompanyModifiedManager().GetCompanyByGuidAndPath("ABC-29}", path).Modified);
            new CompanyModifiedManager().DeleteCompanyByGuidAndPath("ABC-29}", path);
            // After deletion the lookup returns null rather than throwing.
            Assert.Null(new CompanyModifiedManager().GetCompanyByGuidAndPath("ABC-29}", path));
        }

        [Theory]
        [InlineData("Acme", false)]
        [InlineData("COMPANY.000", true)]
        public void DeletingACompanyRemovesItsDataAndLeavesOtherFolders(string folderName, bool isCompany000)
        {
            string dataset = _machine.NewFolder(folderName);
            TestData.CreateDataset(dataset, 29, "Acme Trading");
            foreach (string folder in new[] { "LETTERS", "Reports", "VATRTNS", "My Notes" })
            {
                Directory.CreateDirectory(Path.Combine(dataset, folder));
                File.WriteAllText(Path.Combine(dataset, folder, "note.txt"), "x");
            }
            File.WriteAllText(Path.Combine(dataset, "Watermark.xml"), "29.1");
            string error;

            // Delete must report success before the folders are checked.
            Assert.True(((ICompanyInfo)new CompanyInfo("Acme Trading", SupportedAccountsVersionNumber.AccountsV29, dataset, false)).Delete(out error));

            // ACCDATA survives only in COMPANY.000, and then empty of files; LETTERS follows the
            // same rule. VATRTNS and Watermark.xml go in both cases, while an unknown folder such
            // as "My Notes" is left alone.
            Assert.Equal(isCompany000, Directory.Exists(Path.Combine(dataset, "ACCDATA")));
            Assert.Empty(Directory.Exists(Path.Combine(dataset, "ACCDATA")) ? Directory.GetFiles(Path.Combine(dataset, "ACCDATA")) : new string[0]);
            Assert.False(Directory.Exists(Path.Combine(dataset, "VATRTNS")));
            Assert.Equal(isCompany000, Directory.Exists(Path.Combine(dataset, "LETTERS")));
            Assert.False(File.Exists(Path.Combine(dataset, "Watermark.xml")));
            Assert.True(File.Exists(Path.Combine(dataset, "My Notes", "note.txt")));
        }
    }
}
