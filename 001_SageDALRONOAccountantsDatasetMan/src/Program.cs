/*
 * Starts the desktop program in one of two modes chosen from the command line. If any argument
 * starts with "launch50:" in any case, the arguments are joined into a dataset path, which is
 * checked and opened directly; the first failed check shows an error box, and the process then
 * exits. Otherwise a named mutex lets only the first running instance build the company list
 * window, bind it to its controller and run the message loop, while later instances exit without
 * showing anything. TLS settings are applied before either path.
 */
using Sage.DALRONO.AccountantsDatasetManager.Controllers;
using Sage.DALRONO.AccountantsDatasetManager.Interfaces;
using Sage.DALRONO.AccountantsDatasetManager.UI;
using SdkClient;
using System;
using System.Windows.Forms;
using System.Threading;

namespace Sage.DALRONO.AccountantsDatasetManager.Desktop
{
    static class Program
    {
        /// <summary>
        /// Returns true whenever the prefix was found, even when the dataset could not be opened,
        /// so Main never shows the full manager in that case.
        /// </summary>
        static bool OpenForDatasetOnly(string[] args)
        {
            bool openForDatasetOnly = false;
            string datasetName = string.Empty;
            // Check arguments for "Launch50:".
            foreach (string arg in args)
            {
                // Arguments are joined in order with single spaces, rebuilding a path the shell
                // split at spaces. The prefixed argument is lowercased and loses its prefix, while
                // the others keep their case. For example, "Launch50:C:\My" followed by "Data\""
                // gives "c:\my Data\"", and the trailing quote is removed below. An argument that
                // comes before the prefixed one leaves a leading space.
                if (arg.ToLower().StartsWith("launch50:"))
                {
                    openForDatasetOnly = true;
                    datasetName += arg.ToLower().Replace("launch50:", "");
                }
                else
                {
                    datasetName += " ";
                    datasetName += arg;
                }
            }

            // If we are supposed to only open an existing dataset
            // then do that instead of bringing up the full
            // dataset manager.
            if (openForDatasetOnly)
            {
                // TrimEnd removes every trailing double quote, not just one.
                if (datasetName.EndsWith("\""))
                    datasetName = datasetName.TrimEnd('"');
                // Checks run in order: existence, validity, installed version, then launch. Each
                // failure shows its own message and stops the chain.
                var launchController = new LaunchCompanyController(datasetName);
                if (launchController.Exists())
                {
                    // Check if it's a valid dataset
                    if (launchController.IsValidDataset())
                    {
                        // Check if the version that the dataset 
                        // was created in is installed.
                        if (launchController.IsVersionInstalled())
                        {
                            // Open the dataset in the correct application
                            if (!launchController.LaunchAccounts())
                            {
                                MessageBox.Show(string.Format("Sage 50 Accounts failed to launch for dataset {0}.", datasetName),
                                                "Sage 50 Accountants Dataset Manager",
                                                MessageBoxButtons.OK,
                                                MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            MessageBox.Show(string.Format("Sage 50 Accounts version {0} for dataset {1} not found.", 
                                                            (int)launchController.GetVersion(), datasetName),
                                            "Sage 50 Accountants Dataset Manager",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Error);
                        }
                    }
                    else
                    {
                        MessageBox.Show(string.Format("Dataset {0} does not appear to be a valid Sage 50 Accounts dataset.", datasetName),
                                        "Sage 50 Accountants Dataset Manager",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Error);
                    }
                }
                else
                {
                    MessageBox.Show(string.Format("Dataset {0} not found.", datasetName),
                                    "Sage 50 Accountants Dataset Manager",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                }
            }

            return openForDatasetOnly;
        }

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // Applied first, so every later connection in the process uses the adjusted protocols.
            HttpSecurityLevels.SetHttpSecurityLevels();
            if (OpenForDatasetOnly(args))
                return;

            bool createdNew = true;
            // The mutex is requested with initial ownership. createdNew is false when another
            // process already holds this name, and in that case no window is created.
            using (Mutex mutex = new Mutex(true, "SageADM", out createdNew))
            {
                // Because the usings are nested, the GrpcCleanup object is disposed after
                // Application.Run returns and before the mutex is disposed.
                using (new GrpcCleanup())
                {
                    if (createdNew)
                    {
                        Application.EnableVisualStyles();
                        Application.SetCompatibleTextRenderingDefault(false);
                        ListCompanies form = new ListCompanies();
                        // Binding happens before Application.Run, so the controller is attached
                        // before the form is shown.
                        MVCBinder.BindViewAndController(form, ControllerFactory.CreateListCompaniesController());
                        // Don't run the main app if the UI is disposed.
                        if (form != null && !form.IsDisposed)
                        {
                            Application.Run(form);
                        }
                    }
                }
            }
        }
    }
}
