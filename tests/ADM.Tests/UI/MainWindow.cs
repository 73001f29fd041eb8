using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Sage.DALRONO.AccountantsDatasetManager.Controllers;
using Sage.DALRONO.AccountantsDatasetManager.Interfaces;
using Sage.DALRONO.AccountantsDatasetManager.Model.Helpers;
using Sage.DALRONO.AccountantsDatasetManager.UI;

namespace ADM.Tests.UI
{
    /// <summary>
    /// Drives the program's modal dialogs: a test hands Drive the steps that answer them.
    /// </summary>
    public class Driver : IDisposable
    {
        protected const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        private readonly Control _pump = new Control();

        public Driver()
        {
            IntPtr pumpHandle = _pump.Handle;
        }

        /// <summary>
        /// The text of each message box answered, in order.
        /// </summary>
        public List<string> Messages { get; } = new List<string>();

        public static void Set(object target, string field, object value) => target.GetType().GetField(field, Members).SetValue(target, value);

        public static T Get<T>(object target, string field)
        {
            for (Type type = target.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo info = type.GetField(field, Members | BindingFlags.DeclaredOnly);
                if (info != null)
                {
                    return (T)info.GetValue(target);
                }
            }
            throw new MissingFieldException(target.GetType().Name, field);
        }

        /// <summary>
        /// A step that answers the message box whose text holds the given text, and comes true
        /// once the box has gone.
        /// </summary>
        public Func<bool> Answer(string text, DialogResult answer = DialogResult.OK)
        {
            bool answered = false;
            return () =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(form => form.GetType().Name == "MessageBoxForm" && Get<string>(form, "msgbox_text").Contains(text));
                if (box != null && !answered)
                {
                    Messages.Add(Get<string>(box, "msgbox_text"));
                    box.DialogResult = answer;
                    answered = true;
                }
                return answered && box == null;
            };
        }

        /// <summary>
        /// A step that acts on the open dialog of that type.
        /// </summary>
        public static Func<bool> On<T>(Action<T> act) where T : Form
        {
            return () =>
            {
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(form => form.Visible);
                if (dialog != null)
                {
                    act(dialog);
                }
                return dialog != null;
            };
        }

        /// <summary>
        /// Runs the action on this thread while another thread has the steps run here in turn,
        /// each again every tenth of a second until it returns true; then waits for the rest. When
        /// a step does not come true in 20 seconds the dialogs are closed and the test fails.
        /// </summary>
        public void Drive(Action action, params Func<bool>[] steps)
        {
            Exception failure = null;
            var driver = new Thread(() =>
            {
                for (int i = 0; i < steps.Length && failure == null; i++)
                {
                    var waited = Stopwatch.StartNew();
                    try
                    {
                        while (!(bool)_pump.Invoke(steps[i]))
                        {
                            if (waited.Elapsed > TimeSpan.FromSeconds(20))
                            {
                                throw new TimeoutException(string.Format("step {0} of {1} never came true; messages: {2}", i + 1, steps.Length, string.Join(" / ", Messages)));
                            }
                            Thread.Sleep(100);
                        }
                    }
                    catch (Exception e)
                    {
                        failure = e;
                        _pump.BeginInvoke(new MethodInvoker(() => Application.OpenForms.Cast<Form>().Where(form => form.Modal).ToList().ForEach(form => form.DialogResult = DialogResult.Abort)));
                    }
                }
            }) { IsBackground = true };
            driver.Start();
            action();
            while (!driver.Join(20))
            {
                Application.DoEvents();
            }
            if (failure != null)
            {
                throw new Exception(failure.Message, failure);
            }
        }

        public virtual void Dispose()
        {
            _pump.Dispose();
        }
    }

    /// <summary>
    /// The main window bound to its controller as Program binds them, opened behind the licence
    /// check: binding runs OnControllerInitialised, which asks for an activation that the licence
    /// service always refuses, so the binding's two references are set here and what follows the
    /// check is called. Dialogs are modal, so a test hands the steps that answer them to Drive.
    /// </summary>
    public sealed class MainWindow : Driver
    {
        private int _scans;

        public MainWindow()
        {
            Controller.ScanCompaniesComplete += (sender, e) => Interlocked.Increment(ref _scans);
            Set(Controller, "_view", Form);
            Set(Form, "_controller", Controller);
            Drive(() =>
            {
                ((IListCompaniesController)Controller).EnsureAllVersionsAreActivated();
                Call("DynamicallyBuildGotoLinks");
                Form.Show();
                Call("RefreshCompanyList");
            }, Refreshed);
        }

        public ListCompanies Form { get; } = new ListCompanies();

        public ListCompaniesController Controller { get; } = new ListCompaniesController();

        /// <summary>
        /// A new dataset of the version, listed in its company list file.
        /// </summary>
        public static string Listed(TestMachine machine, int version, string name)
        {
            string path = machine.NewFolder(name);
            TestData.CreateDataset(path, version, name);
            File.AppendAllLines(NewCompanyHelper.GetCompanyFilePath((SupportedAccountsVersionNumber)version), new[] { path });
            return path;
        }

        public T Get<T>(string field) => Get<T>(Form, field);

        public object Call(string method, params object[] args) => Form.GetType().GetMethod(method, Members).Invoke(Form, args);

        public void Click(string item) => Get<ToolStripItem>(item).PerformClick();

        public ListView Companies => Get<ListView>("listViewCompanies");

        /// <summary>
        /// The rows of a list view as its cells joined by "|".
        /// </summary>
        public static string[] Rows(ListView list) => list.Items.Cast<ListViewItem>().Select(item => string.Join("|", item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(cell => cell.Text))).ToArray();

        public void Select(string companyName)
        {
            ListViewItem row = Companies.Items.Cast<ListViewItem>().Single(item => item.Text == companyName);
            Companies.Focus();
            row.Selected = true;
        }

        /// <summary>
        /// A step that comes true once the company list has been read again after the step was
        /// made; a list longer than the licence allows (none here) brings its warning, which is
        /// answered.
        /// </summary>
        public Func<bool> Refreshed
        {
            get
            {
                Func<bool> licenceWarning = Answer("more company datasets than your licence");
                int scans = _scans;
                return () => _scans > scans && !Get<ToolStripItem>("labelProgress").Available && (Controller.AllCompanies.Count == 0 || licenceWarning());
            }
        }

        public override void Dispose()
        {
            Form.Dispose();
            base.Dispose();
            foreach (int version in TestMachine.InstalledVersions)
            {
                File.WriteAllText(NewCompanyHelper.GetCompanyFilePath((SupportedAccountsVersionNumber)version), string.Empty);
            }
        }
    }
}
