/*
 * Tests the dataset search, the reading of a company's settings file, and the path and version
 * rules behind folder and backup choices. Search runs FileIOHelper.GetSetupDTAFilesUnderPath and
 * collects every progress report as a two-element string array. The first element names the kind
 * of hit ("Company", "Directory", "Invalid") and the second its path. FileTests and RuleTests join
 * the "Machine" collection, so they share one TestMachine and do not run in parallel with the
 * other classes in it. Datasets are written by TestData into folders from TestMachine.NewFolder.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using Sage.DALRONO.AccountantsDatasetManager.Interfaces;
using Sage.DALRONO.AccountantsDatasetManager.Model;
using Sage.DALRONO.AccountantsDatasetManager.Model.Helpers;
using Xunit;

namespace ADM.Tests
{
    [Collection("Machine")]
    public class FileTests
    {
        /// <summary>
        /// The shared fixture; each test takes new folders from it, so no test sees another's
        /// datasets.
        /// </summary>
        private readonly TestMachine _machine;

        public FileTests(TestMachine machine)
        {
            _machine = machine;
        }

        /// <summary>
        /// The worker is never started: the helper only reports through it, and the list is read
        /// after the helper has returned.
        /// </summary>
        private static List<string[]> Search(string startPath)
        {
            var reports = new List<string[]>();
            var worker = new BackgroundWorker { WorkerReportsProgress = true };
            // Each report's UserState must be a string array; any other state would fail this
            // cast.
            worker.ProgressChanged += (sender, e) => reports.Add((string[])e.UserState);
            FileIOHelper.GetSetupDTAFilesUnderPath(startPath, worker);
            return reports;
        }

        [Fact]
        public void TheSearchFindsEachDatasetUnderTheFolder()
        {
            // Acme sits one level down, Bravo two levels down under "2024", and Empty holds no
            // dataset at all.
            string root = _machine.NewFolder("clients");
            TestData.CreateDataset(Path.Combine(root, "Acme"), 29, "Acme Trading");
            TestData.CreateDataset(Path.Combine(root, "2024", "Bravo"), 31, "Bravo");
            Directory.CreateDirectory(Path.Combine(root, "Empty"));

            var reports = Search(root);

            // Report order is not fixed, so company paths are sorted first; "2024" sorts before
            // "Acme", which puts Bravo's path first. The reported path is the dataset folder, not
            // its ACCDATA.
            Assert.Equal(new[] { Path.Combine(root, "2024", "Bravo"), Path.Combine(root, "Acme") },
                reports.Where(r => r[0] == "Company").Select(r => r[1]).OrderBy(p => p));
            // A folder without a dataset is still reported, with the kind "Directory".
            Assert.Contains(Path.Combine(root, "Empty"), reports.Where(r => r[0] == "Directory").Select(r => r[1]));
            // A start path that does not exist yields exactly one report, { "Invalid", path }, and
            // nothing else.
            Assert.Equal(new[] { "Invalid", Path.Combine(root, "Missing") }, Assert.Single(Search(Path.Combine(root, "Missing"))));
        }

        [Fact]
        public void TheCompanySettingsGiveItsBackupsAndAccountantLinkFolders()
        {
            string dataset = _machine.NewFolder("Acme");
            TestData.CreateDataset(dataset, 29, "Acme Trading");
            // [Backup] lists two files; [AccountantLink] has ImportFolder but no ExportFolder key.
            File.WriteAllLines(FileIOHelper.GetCompanySettingsIniPath(dataset), new[]
            {
                "[Backup]", "File1=/backups/ACME.001", "File2=/backups/ACME2.001", "[AccountantLink]", "ImportFolder=/links/in",
            });
            string import, export;

            AccountsAppHelper.GetCustomImportExport(dataset, out import, out export);

            // The backup paths come back in File1, File2 order.
            Assert.Equal(new[] { "/backups/ACME.001", "/backups/ACME2.001" }, FileIOHelper.GetBackupIniDetails(new CompanyInfo("Acme Trading", SupportedAccountsVersionNumber.AccountsV29, dataset, false)));
            Assert.Equal("/links/in", import);
            // A missing ExportFolder key gives null, not an empty string.
            Assert.Null(export);
        }
    }

    [Collection("Machine")]
    public class RuleTests
    {
        /// <summary>
        /// A path gets ACCDATA appended unless its last segment already is ACCDATA in any case.
        /// That segment keeps its case and loses a trailing separator, while "NOTACCDATA" only ends
        /// in those letters and still gets one.
        /// </summary>
        [Theory]
        [InlineData("/data/Acme", "/data/Acme/ACCDATA")]
        [InlineData("/data/Acme/ACCDATA", "/data/Acme/ACCDATA")]
        [InlineData("/data/Acme/accdata/", "/data/Acme/accdata")]
        [InlineData("/data/NOTACCDATA", "/data/NOTACCDATA/ACCDATA")]
        public void TheDataFolderIsTheSameWithOrWithoutACCDATA(string path, string accdata)
        {
            Assert.Equal(accdata, AccountsAppHelper.AppendACCDATA(path));
            // Removing then re-appending returns the same folder; case is ignored because
            // "accdata" comes back as "ACCDATA".
            Assert.Equal(accdata, AccountsAppHelper.AppendACCDATA(AccountsAppHelper.RemoveAppendedACCDATA(path)), ignoreCase: true);
        }

        /// <summary>
        /// A pipe or a whitespace-only text is refused, and so is a path ending in a separator when
        /// a file is asked for.
        /// </summary>
        [Theory]
        [InlineData("/data/Acme", false, true)]
        [InlineData("/data/Ac|me", false, false)]
        [InlineData("  ", false, false)]
        [InlineData("/backups/ACME.001", true, true)]
        [InlineData("/backups/", true, false)]
        public void PathsWithCharactersNoPathMayHoldAreRefused(string text, bool isFile, bool valid)
        {
            string error;

            Assert.Equal(valid, FileIOHelper.StringContainsOnlyValidPathChars(text, isFile, out error));
            // The error text is empty exactly when the path is valid, so error is never null here.
            Assert.Equal(valid, error.Length == 0);
        }

        /// <summary>
        /// 27 and 34 fall outside the supported versions, 30 is supported but not installed on the
        /// test machine, and 31 is installed.
        /// </summary>
        [Theory]
        [InlineData(27, "Sage 50 Accounts version 27 is not supported")]
        [InlineData(34, "Sage 50 Accounts version 34 is not supported")]
        [InlineData(30, "You do not have Accounts v30 installed.")]
        [InlineData(31, "")]
        public void BackupVersionsMustBeSupportedAndInstalled(int version, string error)
        {
            string message;

            Assert.Equal(error.Length == 0, AccountsVersionHelper.TestRawVersionNumberForError(version, out message, AccountsAppHelper.GetInstalledClientManagerStatus()));
            // StartsWith with an empty expected text always holds, so for 31 only the returned
            // bool is checked.
            Assert.StartsWith(error, message);
        }

        /// <summary>
        /// On this run both "/" and "C:\" count as roots, and for these three paths system-critical
        /// agrees with root.
        /// </summary>
        [Theory]
        [InlineData("/", true)]
        [InlineData(@"C:\", true)]
        [InlineData("/data/Acme", false)]
        public void RootFoldersAreSystemCritical(string path, bool critical)
        {
            Assert.Equal(critical, FileIOHelper.IsRootDirectory(path));
            Assert.Equal(critical, FileIOHelper.IsSystemCriticalDirectory(path));
        }
    }
}
