/*
 * Tests CompanyReaderHelper against datasets that TestData writes into the test machine's folders.
 * One test feeds a company list file, with blank lines around one dataset, to the reader for each
 * supported version. It checks every field read back. The other tests call GetCompanyInfo on a
 * single folder and check which versions give no company and which message each gets. The last one
 * covers a folder without SETUP.DTA.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Sage.DALRONO.AccountantsDatasetManager.Interfaces;
using Sage.DALRONO.AccountantsDatasetManager.Model;
using Sage.DALRONO.AccountantsDatasetManager.Model.Helpers;
using Xunit;

namespace ADM.Tests
{
    [Collection("Machine")]
    public class CompanyReaderTests
    {
        private readonly TestMachine _machine;

        public CompanyReaderTests(TestMachine machine)
        {
            _machine = machine;
        }

        /// <summary>
        /// Gives every version from 28 to 33 (Enumerable.Range(28, 6)) the same activation state,
        /// so the list test does not depend on what the machine has installed.
        /// </summary>
        private static IDictionary<SupportedAccountsVersionNumber, IInstalledVersionInformation> States(ADMAccountsActivatedState state)
        {
            return Enumerable.Range(28, 6).ToDictionary(v => (SupportedAccountsVersionNumber)v,
                v => (IInstalledVersionInformation)new InstalledVersionInformation { VersionNumber = (SupportedAccountsVersionNumber)v, State = state });
        }

        [Theory]
        [InlineData(28, "Yes")]
        [InlineData(29, "No")]
        [InlineData(30, "No")]
        [InlineData(31, "No")]
        [InlineData(32, "No")]
        [InlineData(33, "No")]
        public void CompaniesOfTheCompanyListFileAreReadForEachSupportedVersion(int version, string recording)
        {
            string dataset = _machine.NewFolder("Acme " + version);
            // The dataset's Accountant Link state is bank feed for every row, yet only v28 is
            // expected to show recording as "Yes".
            TestData.CreateDataset(dataset, version, "Acme Trading", (uint)AccLinkState.aclsBankFeed);
            string companyFile = Path.Combine(_machine.NewFolder("list"), "COMPANY");
            // The empty line and the single space around the one real path are expected to be
            // skipped, leaving exactly one company.
            File.WriteAllLines(companyFile, new[] { "", dataset, " " });

            var companies = new CompanyReaderHelper().GetCompaniesDefinedInCompanyFile(companyFile, true, States(ADMAccountsActivatedState.InstalledClientManager));

            ICompanyInfo company = Assert.Single(companies);
            Assert.Equal("Acme Trading", company.CompanyName);
            Assert.Equal((SupportedAccountsVersionNumber)version, company.VersionNo);
            Assert.Equal(new[] { "Address 1", "Address 5" }, new[] { company.Address.Address_1, company.Address.Address_5 });
            // The full watermarked version is "v" plus the dataset's version and ".1.0.0", for
            // example v29.1.0.0.
            Assert.Equal(string.Format("v{0}.1.0.0", version), company.FullWatermarkedVersion);
            Assert.Equal(4, company.FinancialYearMonth);
            Assert.Equal(2024, company.FinancialYear);
            Assert.Equal(recording, company.Recording);
            Assert.Equal("Jo Contact", company.ContactName);
            Assert.Equal("ABC-" + version + "}", company.UniqueID);
            Assert.Equal(dataset, company.CompanyPath);
        }

        /// <summary>
        /// v27 is refused as unsupported and v30 as not installed, both without a company; v29 is
        /// read but still reports that it is not activated as Client Manager.
        /// </summary>
        [Theory]
        [InlineData(27, false, "version 27 is not supported by this version of ADM. ADM only supports Sage 50 Accounts versions between v28 and v33")]
        [InlineData(30, false, "You do not have Accounts v30 installed.")]
        [InlineData(29, true, "Accounts v29 is not activated as Client Manager.")]
        public void VersionsNotSupportedOrInstalledGiveTheirMessage(int version, bool read, string message)
        {
            string dataset = _machine.NewFolder("Old");
            // No v27 dataset can be written, so a v28 one is made and its version is patched
            // afterwards.
            TestData.CreateDataset(dataset, version == 27 ? 28 : version, "Old Company");
            if (version == 27)
            {
                var setup = File.ReadAllBytes(Path.Combine(dataset, "ACCDATA", "SETUP.DTA"));
                // The first byte of SETUP.DTA holds the dataset's major version, so writing 27
                // there makes the reader see v27.
                setup[0] = 27;
                File.WriteAllBytes(Path.Combine(dataset, "ACCDATA", "SETUP.DTA"), setup);
            }

            string error;
            ICompanyInfo company = new CompanyReaderHelper().GetCompanyInfo(dataset, out error, true);

            Assert.Equal(read, company != null);
            Assert.Contains(message, error);
        }

        [Fact]
        public void AFolderWithoutSetupDtaIsNotReadAndGainsNoSetupDta()
        {
            string dataset = _machine.NewFolder("Empty");
            Directory.CreateDirectory(Path.Combine(dataset, "ACCDATA"));
            string error;

            Assert.Null(new CompanyReaderHelper().GetCompanyInfo(dataset, out error, true));
            // The reader must not create a SETUP.DTA while looking for one.
            Assert.False(File.Exists(Path.Combine(dataset, "ACCDATA", "SETUP.DTA")));
        }
    }
}
