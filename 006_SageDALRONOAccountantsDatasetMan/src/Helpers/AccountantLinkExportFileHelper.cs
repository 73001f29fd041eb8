/*
 * Reads the catalogue parameters of one accountant-link export (.SAE) file through a ZensaZo
 * Backup COM object, and restores that file into a company's data folder. The constructor loads
 * the catalogue. Each property then looks up a two-letter key in the Backup object's Parameters
 * collection. Restore adds the ADM user to the company's queue, restores into the ACCDATA folder,
 * patches one byte of SETUP.DTA, removes the user from the queue, and then writes a watermark file
 * holding the version. Password checks go through a native export that is given the file path, not
 * the Backup object.
 */
namespace Sage.DALRONO.AccountantsDatasetManager.Model.Helpers
{
    using System;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Security;

    using ZensaZo;

    using Sage.DALRONO.AccountantsDatasetManager.Interfaces;
    using Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling;
    using Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V28;


    /// <summary>
    /// Wraps the ZensaZo Backup COM object for one .SAE file. The catalogue is read in the
    /// constructor so that the parameter properties can be read.
    /// </summary>
    public class AccountantLinkExportFileHelper : IAccountantLinkExportFileHelper
    {
        /// <summary>
        /// Bit-flag values for the catalogue's TY parameter. ProgramType compares against them by
        /// exact equality, so only a single recognised value selects a name.
        /// </summary>
        private const int PROGRAM_FINCON = 0x01;
        private const int PROGRAM_ACCPLUS = 0x02;
        private const int PROGRAM_ACCOUNT = 0x04;
        private const int PROGRAM_BOOK = 0x08;
        private const int PROGRAM_INSTANT = 0x10;
        private const int PROGRAM_EDUCATION = 0x20;
        private const int PROGRAM_INSPLUS = 0x40;
        private const int PROGRAM_CLIENTMGR = 0x80;

        /// <summary>
        /// Two-letter keys for the Parameters collection. The value type differs per key, and TY is
        /// read as a number rather than text.
        /// </summary>
        private const string PROPERTY_COMPANY = "CO";
        private const string PROPERTY_UNIQUEIDENTIFIER = "UN";
        private const string PROPERTY_DATE = "DA";
        private const string PROPERTY_MAJORVERSION = "MA";
        private const string PROPERTY_MINORVERSION = "MI";
        private const string PROPERTY_COMMENT = "CM";
        private const string PROPERTY_PASSWORD = "PA";
        private const string PROPERTY_TYPE = "TY";  // BYTE
        
        /// <summary>
        /// The Backup object holds the catalogue loaded in the constructor and is reused by
        /// Restore. _path is the .SAE file passed both to the native password check and to the
        /// restore.
        /// </summary>
        private Backup _backup;
        private string _path;

        /// <summary>
        /// Native password check with ANSI-marshalled strings and a one-byte boolean return. It
        /// receives the file path rather than the Backup object.
        /// </summary>
        [DllImport ("Sage.DALRONO.AccountantsDatasetManager.Unmanaged.dll", CharSet = CharSet.Ansi)]
        [return: MarshalAs (UnmanagedType.U1)]
        private static extern bool IsAccLinkPasswordValid (string saeFilePath, string password);

        public AccountantLinkExportFileHelper (string saeFilePath)
        {
            this._backup = new Backup ();
            this._path = saeFilePath;
            
            // The catalogue must be loaded here, before any parameter property is read, because
            // every property reads Backup.Parameters.
            this._backup.RetrieveCatalogue (saeFilePath);
        }


        string IAccountantLinkExportFileHelper.SAEFilePath
        {
            get { return this._path; }
        }

        private Parameters Parameters
        {
            get { return this._backup.Parameters; }
        }

        string IAccountantLinkExportFileHelper.CompanyName
        {
            get
            {
                // The parameter is handled as dynamic because Item returns a COM value. The string
                // cast fails at runtime if the CO value is not text.
                dynamic parameter = this.Parameters.Item(PROPERTY_COMPANY);
                return (string)parameter.Value;
            }
        }

        public string UniqueIdentifier
        {
            get
            {
                dynamic parameter = this.Parameters.Item(PROPERTY_UNIQUEIDENTIFIER);
                return parameter.Value;
            }
        }

        public string ProgramType
        {
            get
            {
                // Name returned when the type value matches no case below.
                string program = "Sage 50 Accounts";

                dynamic parameter = this.Parameters.Item(PROPERTY_TYPE);
                short type = parameter.Value;
                // Only exact matches count. 0x10 and 0x40 both map to Essentials, while 0x08, 0x20
                // or a combined value such as 0x03 keep the default name.
                switch (type)
                {
                    case PROGRAM_FINCON:
                        program = "Sage 50 Accounts Professional";
                        break;
                    case PROGRAM_ACCPLUS:
                        program = "Sage 50 Accounts Plus";
                        break;
                    case PROGRAM_ACCOUNT:
                        program = "Sage 50 Accounts";
                        break;
                    case PROGRAM_INSTANT:
                    case PROGRAM_INSPLUS:
                        program = "Sage 50 Accounts Essentials";
                        break;
                    case PROGRAM_CLIENTMGR:
                        program = "Sage 50 Accounts Client Manager";
                        break;
                }

                return program;
            }
        }

        public short Date
        {
            get
            {
                dynamic parameter = this.Parameters.Item(PROPERTY_DATE);
                return parameter.Value;
            }
        }

        short IAccountantLinkExportFileHelper.MajorVersion
        {
            get
            {
                dynamic parameter = this.Parameters.Item(PROPERTY_MAJORVERSION);
                return parameter.Value;
            }
        }

        short IAccountantLinkExportFileHelper.MinorVersion
        {
            get
            {
                dynamic parameter = this.Parameters.Item(PROPERTY_MINORVERSION);
                return parameter.Value;
            }
        }

        string IAccountantLinkExportFileHelper.Comment
        {
            get
            {
                dynamic parameter = this.Parameters.Item(PROPERTY_COMMENT);
                return parameter.Value;
            }
        }

        bool IAccountantLinkExportFileHelper.IsPasswordValid(string password)
        {
            // Delegates to the static check using the path given to the constructor; the loaded
            // catalogue is not consulted.
            return (IsPasswordValid(this._path, password));
        }

        string IAccountantLinkExportFileHelper.UniqueID()
        {
            // Only leading braces are removed, so a value of {ABC} becomes ABC} and keeps its
            // closing brace.
            return this.UniqueIdentifier.TrimStart(new char[] { '{' });
        }

        public event _IBackupEvents_SetProgressEventHandler OnSetProgress;
        public event _IBackupEvents_SetProgressTextEventHandler OnSetProgressText;

        public void Restore(IRestoreSAEContext context)
        {
            string pid;
            // Nothing below runs unless the user was added to the queue; any other result returns
            // without restoring or raising an error. pid is filled but not used here.
            var queueResult = context.CompanyInfo.AddADMUserToQueueForAccLink(out pid);

            // indicates we can proceed with restore
            if (queueResult == QueueResultCode.SuccessfullyAddedUser)
            {
                // The restore targets the ACCDATA subfolder of the company path, while the
                // watermark later goes into the company path itself.
                var companyPath = AccountsAppHelper.AppendACCDATA(context.CompanyInfo.CompanyPath);

                // Handlers are attached only when a progress handler is subscribed, and the text
                // event is attached under the same check.
                if (OnSetProgress != null)
                {
                    _backup.SetProgress += OnSetProgress;
                    _backup.SetProgressText += OnSetProgressText;
                }

                try
                {
                    // Clearing first makes the company folder the only restore destination,
                    // whatever earlier calls added.
                    this._backup.Paths.Clear();
                    this._backup.Paths.Add(companyPath);

                    // SETUP.DTA is patched straight after this call, and only if the restore
                    // returns without throwing.
                    this._backup.Restore(this._path, RestoreFlags.RESTOREFLAGS_NONE);

                    // Still need to update the SetupMap
                    SetSetupAccLinkModeToDataImported(companyPath);
                }
                finally
                {
                    // The finally block detaches the handlers and removes the user from the queue
                    // even when the restore or the SETUP.DTA update throws.
                    if (OnSetProgress != null)
                    {
                        _backup.SetProgress -= OnSetProgress;
                        _backup.SetProgressText -= OnSetProgressText;
                    }

                    context.CompanyInfo.RemoveADMUserFromQueueForAccLink();
                }

                // Reached only after a successful restore. The version numbers come from the
                // context's helper rather than from this instance.
                this.CreateWatermarkFile(context.CompanyInfo.CompanyPath, context.Helper.MajorVersion, context.Helper.MinorVersion);
            }

        }
        #region Helper Methods
        public static bool IsPasswordValid (string filePath, string password)
        {
            // A null password is passed to the native check as an empty string.
            if (password == null)
            {
                password = string.Empty;
            }
           
            return (IsAccLinkPasswordValid (filePath, password));
        }

        #endregion
        #region Private Methods

        private void SetSetupAccLinkModeToDataImported (string accDataFolderPath)
        {
            // Value written into the iAccLinkMode byte of the setup map.
            int accLinkDataImportedValue = 6;

            string setupDta = Path.Combine (accDataFolderPath, @"SETUP.DTA");
            // If SETUP.DTA is absent after the restore, nothing is changed.
            if (File.Exists (setupDta))
            {
                byte[] setupFileData = null;

                try
                {
                    using (var fs = new FileStream (setupDta, FileMode.Open, FileAccess.Read))
                    {
                        setupFileData = new byte[fs.Length];
                        fs.Read (setupFileData, 0, (int)fs.Length);
                    }

                    
                }
                catch (IOException ioe)
                {
                    // A read failure is only printed. setupFileData stays null, and the method
                    // returns without writing.
                    Console.WriteLine (ioe.Message);
                }

                if (setupFileData == null)
                {
                    return;
                }
                
                // The first byte of the file holds the data version, which selects the struct
                // layout used to find the offset.
                SupportedAccountsVersionNumber versionOfData = (SupportedAccountsVersionNumber)setupFileData [0];
                int offset = GetAccLinkOffsetForVersion (versionOfData);
                // Only one byte of the buffer changes, and the whole buffer is then written back
                // over the file.
                setupFileData [offset] = (byte)accLinkDataImportedValue;

                var setupFileWrite = File.OpenWrite (setupDta);
                setupFileWrite.Write (setupFileData, 0, setupFileData.Length);
                setupFileWrite.Close ();
            }
        }


        private int GetAccLinkOffsetForVersion (SupportedAccountsVersionNumber sVersion)
        {
            int offset = 0;

            // Every version, including an unrecognised one, uses the V28 layout through the
            // default case.
            switch (sVersion)
            {
                case SupportedAccountsVersionNumber.AccountsV28:
                default:
                {
                    // The offset comes from the managed struct layout, so it matches the file only
                    // while V28_SETUPMAP mirrors the on-disk record.
                    offset = Marshal.OffsetOf (typeof (V28_SETUPMAP), "iAccLinkMode").ToInt32 ();
                } break;
            }

            return offset;
        }

        private void CreateWatermarkFile (string destinationPath, short majorVersion, short minorVersion)
        {
            string wmPath = System.IO.Path.Combine (destinationPath, "Watermark.XML");
            // An existing watermark is left unchanged. For major version 28 and minor version 1, a
            // new file would contain 28.1.
            if (!File.Exists (wmPath))
            {
                var watermark = string.Format ("{0}.{1}", majorVersion, minorVersion);
                File.WriteAllText (wmPath, watermark);
            }
        }
        #endregion
    }
}
