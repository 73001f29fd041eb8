/*
 * Runs the Desktop program's Main through reflection and drives its dialogs with a plain Driver,
 * since no main window is bound first. One test follows the start into activation, has a key
 * refused, and cancels. The other passes launch50 arguments and checks both the version 29 launch
 * log and the not-found message. The driver is disposed after each test.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ADM.Tests.Controllers;
using Sage.DALRONO.AccountantsDatasetManager.Activation;
using Sage.DALRONO.AccountantsDatasetManager.UI;
using Xunit;

namespace ADM.Tests.UI
{
    /// <summary>
    /// Program.Main of the Desktop program.
    /// </summary>
    [Collection("Machine")]
    public sealed class StartTests : IDisposable
    {
        private readonly TestMachine _machine;
        /// <summary>
        /// Created on the test thread, so Drive's steps run on that thread's message pump, where
        /// Main's dialogs open.
        /// </summary>
        private readonly Driver _driver = new Driver();

        public StartTests(TestMachine machine)
        {
            _machine = machine;
        }

        public void Dispose() => _driver.Dispose();

        private static void Main(params string[] args)
        {
            // Main is a non-public static method taking the argument array, passed as the single
            // invoke argument.
            Assembly.Load("AccountantsDatasetManager").GetType("Sage.DALRONO.AccountantsDatasetManager.Desktop.Program", true)
                .GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { args });
        }

        /// <summary>
        /// The licence service refuses every key, so the start ends at the activation dialog.
        /// </summary>
        [Fact]
        public void TheStartAsksForActivationRefusesAKeyAndEndsOnCancel()
        {
            _driver.Drive(() => Main(),
                Driver.On<ProductActivation>(dialog =>
                {
                    Driver.Get<TextBox>(dialog, "serialNumberTextBox").Text = "1234-5678";
                    Driver.Get<TextBox>(dialog, "activationKeyTextBox").Text = "ABCD-EFGH";
                    // The OK click is queued, so the refusal box it opens does not block this
                    // step; the next step answers the box.
                    dialog.BeginInvoke(new MethodInvoker(Driver.Get<Button>(dialog, "okButton").PerformClick));
                }),
                _driver.Answer("The activation key is not valid for this serial number."),
                Driver.On<ProductActivation>(dialog => Driver.Get<Button>(dialog, "cancelButton").PerformClick()));

            Assert.Single(_driver.Messages);
            // Exactly one message was answered, and cancelling left no main window open.
            Assert.Empty(Application.OpenForms.OfType<ListCompanies>());
        }

        /// <summary>
        /// The dataset path comes lower-cased (Main lower-cases the argument).
        /// </summary>
        [Fact]
        public void Launch50OpensTheDatasetInItsVersionOrReportsAMissingOne()
        {
            string dataset = _machine.NewFolder("acme");
            TestData.CreateDataset(dataset, 29, "Acme");
            string log = Path.Combine(_machine.InstallFolder, "29", "launches.log");

            // A dataset that exists opens without a dialog, so this call runs outside Drive.
            Main("launch50:" + dataset);
            _driver.Drive(() => Main("launch50:" + dataset + "/gone"), _driver.Answer(string.Format("Dataset {0}/gone not found.", dataset)));

            // Polls until version 29's log holds a line for this dataset's launch.
            RecordingView.Until(() => File.Exists(log) && File.ReadAllText(log).Contains("version 29 dataset " + dataset + "\n"));
        }
    }
}
