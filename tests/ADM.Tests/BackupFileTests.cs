/*
 * Tests reading a .001 backup's header and reading and restoring an Accountant Link .SAE export.
 * Every file is written fresh into folders from the shared test machine by the TestData helpers.
 * The header test goes through BackupHeaderHelper for the company, its version and any error. The
 * export test builds an AccountantLinkExportFileHelper, hooks its progress events and restores
 * into a new folder. It then checks the catalogue values, the restored files, the watermark and
 * the logged-on users.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using Sage.DALRONO.AccountantsDatasetManager.Interfaces;
using Sage.DALRONO.AccountantsDatasetManager.Model;
using Sage.DALRONO.AccountantsDatasetManager.Model.Helpers;
using Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling;
using Xunit;

namespace ADM.Tests
{
    /// <summary>
    /// The TestMachine comes from the Machine collection's fixture, and xUnit runs the tests of one
    /// collection one at a time.
    /// </summary>
    [Collection("Machine")]
    public class BackupFileTests
    {
        private readonly TestMachine _machine;

        public BackupFileTests(TestMachine machine)
        {
            _machine = machine;
        }

        /// <summary>
        /// The rows are a good v29 header, a wrong signature (no company), and a header whose
        /// version 3001 is read as v30, which the test machine does not have, so no company and the
        /// not-installed message.
        /// </summary>
        [Theory]
        [InlineData("SAGEBACKUP", 2915, "Acme Trading", "")]
        [InlineData("SAGEBACKUQ", 2915, null, "")]
        [InlineData("SAGEBACKUP", 3001, null, "You do not have Accounts v30 installed.")]
        public void ABackupHeaderGivesTheCompanyNameAndVersion(string signature, int wVer, string companyName, string error)
        {
            string backup = Path.Combine(_machine.NewFolder("backups"), "ACME.001");
            TestData.Write001(backup, signature, "Acme Trading", "29.1.0.15", (ushort)wVer, new Dictionary<string, byte[]> { { "SETUP.DTA", new byte[] { 29 } } });

            string backupFileError;
            BACKUPHEADER? header;
            // The installed-versions state is taken from the test machine itself, so the v30 row
            // fails on installation rather than on the file.
            ICompanyInfo company = BackupHeaderHelper.GetCompanyInfoFromBackup(backup, out backupFileError, AccountsAppHelper.GetInstalledClientManagerStatus());

            // Besides the validity answer, this fills header, which the contents check below
            // reads.
            Assert.Equal(signature == "SAGEBACKUP", BackupHeaderHelper.IsValidBackupFile(backup, out header));
            Assert.Equal(companyName, company?.CompanyName);
            // Where the expected error is empty this accepts any message, so those rows check the
            // error only through the company.
            Assert.StartsWith(error, backupFileError);
            if (company != null)
            {
                Assert.Equal(SupportedAccountsVersionNumber.AccountsV29, company.VersionNo);
                Assert.Equal("29.1.0.15", company.Watermark);
                Assert.Equal("Full backup", BackupHeaderHelper.ExtractContentsFromBackupHeader(header));
            }
        }

        [Fact]
        public void AnAccountantLinkExportIsReadCheckedAndRestoredWithProgress()
        {
            string source = _machine.NewFolder("source");
            TestData.CreateDataset(source, 29, "Acme Trading");
            string sae = Path.Combine(_machine.NewFolder("exports"), "ACME.SAE");
            // DA, MA, MI and TY are parsed as shorts; MA and MI become the major and minor
            // version, and TY 128 is expected to give the Client Manager program type.
            TestData.WriteSae(sae,
                new Dictionary<string, string> { { "CO", "Acme Trading" }, { "UN", "{ABC-29}" }, { "DA", "100" }, { "MA", "29" }, { "MI", "1" }, { "CM", "Year end" }, { "PA", "secret" }, { "TY", "128" } },
                new Dictionary<string, byte[]>
                {
                    { "SETUP.DTA", File.ReadAllBytes(Path.Combine(source, "ACCDATA", "SETUP.DTA")) },
                    { @"LAYOUTS\Invoice.txt", Encoding.ASCII.GetBytes("layout") },
                });
            string destination = _machine.NewFolder("Acme");
            var progress = new List<int>();
            var texts = new List<string>();

            IAccountantLinkExportFileHelper helper = new AccountantLinkExportFileHelper(sae);
            // Each call turns the helper's (maximum, done) pair into a percentage, so two packed
            // files give 1*100/2 = 50 and then 2*100/2 = 100.
            helper.OnSetProgress += (max, done) => { progress.Add(done * 100 / max); return false; };
            helper.OnSetProgressText += text => { texts.Add(text); return false; };
            // MajorVersion, parsed from MA, is cast to the version enum, so MA 29 picks Accounts
            // v29 for the destination.
            var company = new CompanyInfo("", (SupportedAccountsVersionNumber)helper.MajorVersion, destination, false, "");
            helper.Restore(new RestoreSAEContext(company, helper));

            Assert.Equal(new object[] { "Acme Trading", (short)29, (short)1, "Year end", "Sage 50 Accounts Client Manager" },
                new object[] { helper.CompanyName, helper.MajorVersion, helper.MinorVersion, helper.Comment, ((AccountantLinkExportFileHelper)helper).ProgramType });
            // The export's PA value is compared case-sensitively, so "Secret" is refused.
            Assert.True(helper.IsPasswordValid("secret"));
            Assert.False(helper.IsPasswordValid("Secret"));
            Assert.Equal(new[] { 50, 100 }, progress);
            Assert.Equal(2, texts.Count);
            // The packed path's backslash becomes a folder, and the files land under the
            // destination's ACCDATA folder.
            Assert.Equal("layout", File.ReadAllText(Path.Combine(destination, "ACCDATA", "LAYOUTS", "Invoice.txt")));
            Assert.Equal("Acme Trading", new CompanyReaderHelper().GetCompanyInfo(destination, out string error, false).CompanyName);
            // The watermark file holds the export's major and minor version as "MA.MI".
            Assert.Equal("29.1", File.ReadAllText(Path.Combine(destination, "Watermark.XML")));
            Assert.Empty(((ICompanyInfo)company).GetLoggedOnUsers());
        }
    }
}
