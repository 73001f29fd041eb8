/*
 * Runs the queue rules against a version 29 and a version 31 dataset. The ADM user is added to and
 * taken off the dataset's queue file. An entry written for another user then makes the company
 * refuse a restore, naming that user and this machine.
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
    public class QueueTests
    {
        private readonly TestMachine _machine;

        public QueueTests(TestMachine machine)
        {
            _machine = machine;
        }

        [Theory]
        [InlineData(SupportedAccountsVersionNumber.AccountsV29)]
        [InlineData(SupportedAccountsVersionNumber.AccountsV31)]
        public void TheADMUserJoinsAndLeavesTheQueueAndAnotherUserBlocksExclusiveWork(SupportedAccountsVersionNumber version)
        {
            string dataset = _machine.NewFolder("Acme");
            TestData.CreateDataset(dataset, (int)version, "Acme Trading");
            ICompanyInfo company = new CompanyInfo("Acme Trading", version, dataset, false);
            string error, reason;

            Assert.Equal(QueueResultCode.SuccessfullyAddedUser, company.AddADMUserToQueueForDelete(out error));
            // While queued, the ADM user is the only logged-on user listed.
            Assert.Equal(new[] { "Sage ADM" }, company.GetLoggedOnUsers());
            // After one entry the queue file is expected to be exactly 74 bytes.
            Assert.Equal(74, new FileInfo(company.QUEUEDTAPath).Length);
            Assert.Equal(QueueResultCode.SuccessfullyRemovedUser, company.RemoveADMUserFromQueueForDelete());
            // A second remove reports UserNotPresent rather than failing.
            Assert.Equal(QueueResultCode.UserNotPresent, company.RemoveADMUserFromQueueForDelete());
            Assert.True(company.CanPerformDelete(out reason));

            // The entry is written straight into the queue file, as another user's session would
            // appear.
            new QueueFile(company.QUEUEDTAPath, version).AddEntry(RequestType.REQUEST_RESTORE, "jsmith", out error);

            Assert.False(company.CanPerformRestore(out reason));
            Assert.Equal(string.Format("You cannot access Restore because jsmith is logged in on machine {0}.", Environment.MachineName), reason);
        }
    }
}
