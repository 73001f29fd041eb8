/*
 * Builds company descriptions for accounts dataset folders by reading the binary SETUP.DTA and
 * COMDA.DTA files under each folder's ACCDATA subfolder and mapping them onto version-specific
 * structures. GetCompaniesDefinedInCompanyFile reads a text file of dataset paths, one per line,
 * and passes each path to GetCompanyInfo, keeping only the results that are not null.
 * GetCompanyInfo first probes SETUP.DTA through the Win32 CreateFile call. It then takes the
 * version from the file's first byte, optionally checks that version's activation state, and
 * deserializes the matching structure into a CompanyInfo, with the contact name read from
 * COMDA.DTA by GetContactName. The activation-state dictionary lives in an instance field, so
 * later GetCompanyInfo calls on the same instance share it. Most failures come back through the
 * error out value rather than as exceptions.
 */
using Sage.DALRONO.AccountantsDatasetManager.Interfaces;
using Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V28;
using Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V29;
using Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V30;
using Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V31;
using Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V32;
using Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V33;
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using StructureMarshaller = Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.StructureMarshaller;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Helpers
{
    /// <summary>
    /// Apart from the static members, the class's only state is the activation-state dictionary, so
    /// one instance can serve many GetCompanyInfo calls that share that dictionary.
    /// </summary>
    public class CompanyReaderHelper
    {
        #region Declarations

        /// <summary>
        /// Win32 values for CreateFile. CanAccessCompany combines read and write access with read
        /// and write sharing and OPEN_EXISTING, so its probe never creates a file.
        /// </summary>
        private const uint GENERIC_WRITE = 0x40000000;
        private const uint GENERIC_READ = 0x80000000;
        private const uint FILE_SHARE_READ = 0x00000001;
        private const uint FILE_SHARE_WRITE = 0x00000002;
        private const uint FILE_ATTRIBUTE_NORMAL = 0x00000080;
        /// <summary>
        /// CreateFile returns a handle equal to -1 when the open fails, and CanAccessCompany
        /// compares against this value.
        /// </summary>
        private const int INVALID_HANDLE_VALUE = -1;
        private const uint OPEN_EXISTING = 3;
        private const uint OPEN_ALWAYS = 4;

        /// <summary>
        /// SetLastError keeps the Win32 error code of a failed open, but this class only looks at
        /// the returned handle.
        /// </summary>
        [DllImport("kernel32", SetLastError = true)]
        static extern IntPtr CreateFile(
          string FileName,          // file name 
          uint DesiredAccess,       // access mode 
          uint ShareMode,           // share mode 
          uint SecurityAttributes,  // Security Attrib 
          uint CreationDisposition, // how to create 
          uint FlagsAndAttributes,  // file attributes 
          int hTemplateFile         // handle to template file 
        );
        
        /// <summary>
        /// Releases the probe handle from CanAccessCompany, which calls it only after a successful
        /// open.
        /// </summary>
        [DllImport("kernel32", SetLastError = true)]
        static extern bool CloseHandle(IntPtr hObject);

        #endregion

        #region Public Methods

        /// <summary>
        /// Activation state per accounts version, shared by GetCompanyInfo calls on this instance.
        /// GetCompaniesDefinedInCompanyFile sets it. When it is null and validation is requested,
        /// it is filled lazily and then reused by later calls.
        /// </summary>
        private IDictionary<SupportedAccountsVersionNumber, IInstalledVersionInformation> _activationStates = null;

        /// <summary>
        /// Returns the Companies Defined in the company file
        /// </summary>
        /// <param name="companyFilePath">The path of the company file</param>
        /// <param name="validateInstall">if true the installed accounts version of each company is checked</param>
        /// <param name="activationStates">The activation states of the installed accounts versions</param>
        /// <returns>List of Company Defined in the company file</returns>
        public IList<ICompanyInfo> GetCompaniesDefinedInCompanyFile(string companyFilePath, bool validateInstall, IDictionary<SupportedAccountsVersionNumber, IInstalledVersionInformation> activationStates)
        {
            IList<ICompanyInfo> companyList = new List<ICompanyInfo>();
            // Stored in the field so that GetCompanyInfo can see it. Passing null makes the first
            // validating call load the states from AccountsAppHelper and keep them for the rest of
            // the loop.
            _activationStates = activationStates;

            // Runs once per call, before any company is read, on both the V28 connector and the
            // versioned connector factory.
            ResetFailedHosts();

            // Each kept line of the company file is treated as one dataset folder path.
            foreach (string companyDef in GetCompanyFileStrings(companyFilePath))
            {
                string error = string.Empty;
                // The per-company error text is discarded here, and attemptDataServiceConnection
                // is passed as true for every entry.
                ICompanyInfo companyInfo = GetCompanyInfo(companyDef, out error, validateInstall, true);

                // A company that could not be read gives null and is left out, so the list can be
                // shorter than the number of lines in the file.
                if (companyInfo != null)
                {
                    companyList.Add(companyInfo);
                }
            }
            return companyList;
        }

        private void ResetFailedHosts()
        {
            DataServiceConnector28.Instance.ResetFailedHosts();
            VersionedDataServiceConnectorFactory.Instance.ResetFailedHosts();
        }


        /// <summary>
        /// Returns the company information (from a datafile location)
        /// </summary>
        /// <param name="datasetPath">The location of the dataset (the actual location, not adm, account or accdata)</param>
        /// <returns></returns>
        public ICompanyInfo GetCompanyInfo(string datasetPath, out string error, bool validateInstall, bool attemptDataServiceConnection = false)
        {
            // error starts empty and each failing step overwrites it, so only the last message is
            // returned.
            error = string.Empty;
            CompanyInfo cInfo = null;
            try
            {
                // Probes SETUP.DTA with a read-write open before reading anything. A false result
                // skips all reading and sets the permission message.
                if (CanAccessCompany(datasetPath))
                {
                    byte[] byteCompanyInfo = null;

                    try
                    {
                        // The whole of SETUP.DTA is read into a buffer the size of the file. The
                        // length is cast to int for the Read call.
                        using (FileStream cifileStream = File.OpenRead(Path.Combine(AccountsAppHelper.AppendACCDATA(datasetPath), "SETUP.DTA")))
                        {
                            byteCompanyInfo = new byte[cifileStream.Length];
                            cifileStream.Read(byteCompanyInfo, 0, (int)cifileStream.Length);
                        }
                    }
                    catch (IOException ex)
                    {
                        // A read failure leaves byteCompanyInfo null, so the block below does
                        // nothing and the method returns null with this message.
                        error = ex.Message;
                    }

                    try
                    {

                        if (byteCompanyInfo != null)
                        {
                            // The first byte of SETUP.DTA is cast to the version enum, and that
                            // choice picks the structure layout used below. An empty file makes
                            // this index throw, and the catch below turns the exception into error
                            // text with a null result.
                            SupportedAccountsVersionNumber version = (SupportedAccountsVersionNumber)byteCompanyInfo[0];

                            var installed = true;

                            // An unsupported version sets installed to false, so no structure is
                            // deserialized and cInfo stays null.
                            if (!AccountsAppHelper.IsAccountsVersionSupported(version))
                            {
                                installed = false;
                                // The message gives the numeric version from the file and the
                                // supported range, from the minimum supported version up to
                                // AccountsV33. Each bound goes through
                                // FormatSupportedVersionToIncludeV.
                                error = string.Format("Sage 50 Accounts version {0} is not supported by this version of ADM. ADM only supports Sage 50 Accounts versions between {1} and {2}.",
                                    (int)version, AccountsVersionHelper.FormatSupportedVersionToIncludeV(AccountsVersionHelper.GetMinimumSupportedVersion()), AccountsVersionHelper.FormatSupportedVersionToIncludeV(SupportedAccountsVersionNumber.AccountsV33));
                            }
                            else
                            {

                                // Without validateInstall, any supported version counts as
                                // installed and no activation lookup happens.
                                if (validateInstall)
                                {
                                    // Loaded once per instance when no dictionary was supplied,
                                    // then kept for later calls.
                                    if (_activationStates == null)
                                    {
                                        _activationStates = AccountsAppHelper.GetInstalledClientManagerStatus();
                                    }

                                    // If the dictionary has no entry for this version, the indexer
                                    // throws KeyNotFoundException. The general catch below turns
                                    // that into error text and no company is returned.
                                    switch (_activationStates[version].State)
                                    {
                                        // These three states accept the company without any
                                        // message.
                                        case ADMAccountsActivatedState.LicensedAccountant:
                                        case ADMAccountsActivatedState.InstalledClientManager:
                                        case ADMAccountsActivatedState.Cloud:
                                            installed = true;
                                            break;
                                        // Installed but not activated still produces a
                                        // CompanyInfo. installed stays true, so the caller gets
                                        // both a result and a non-empty error.
                                        case ADMAccountsActivatedState.Installed:
                                            installed = true;
                                            error = string.Format("Accounts {0} is not activated as Client Manager. Please upgrade this version to Client Manager before attempting to use this company.", AccountsVersionHelper.FormatSupportedVersionToIncludeV(version));
                                            break;
                                        // Any state not listed above blocks deserialization and
                                        // returns null with the install message.
                                        default:
                                            installed = false;
                                            error = string.Format("You do not have Accounts {0} installed. Please install this version before attempting to use this company.", AccountsVersionHelper.FormatSupportedVersionToIncludeV(version));
                                            break;
                                    }
                                }
                            }

                            // Reached with installed true when the version is supported and either
                            // validation was skipped or the state allowed it.
                            if (installed)
                            {
                                // A version that matches no case here leaves cInfo null and does
                                // not set error.
                                switch (version)
                                {
                                    case SupportedAccountsVersionNumber.AccountsV28:
                                        // The buffer is deserialized from offset 0 into the V28
                                        // layout. If the result is not a V28_SETUPMAP, the
                                        // nullable cast yields null and .Value throws, and the
                                        // catch below handles it.
                                        V28_SETUPMAP? v28setup = StructureMarshaller.RawDeserialize(byteCompanyInfo, 0, typeof(V28_SETUPMAP)) as V28_SETUPMAP?;
                                        cInfo = new CompanyInfo(version, CStringHelper.ConvertASCIIZToString(v28setup.Value.company.szName, true),
                                            CStringHelper.ConvertASCIIZToString(v28setup.Value.company.szAddress1, true),
                                            CStringHelper.ConvertASCIIZToString(v28setup.Value.company.szAddress2, true),
                                            CStringHelper.ConvertASCIIZToString(v28setup.Value.company.szAddress3, true),
                                            CStringHelper.ConvertASCIIZToString(v28setup.Value.company.szAddress4, true),
                                            CStringHelper.ConvertASCIIZToString(v28setup.Value.company.szAddress5, true), 
                                            CStringHelper.ConvertASCIIZToString(v28setup.Value.szEMail, true),
                                            GetContactName(datasetPath, version),
                                            CStringHelper.ConvertASCIIZToString(v28setup.Value.szUniqueRegID, true),
                                            string.Format("{0}.{1}.{2}.{3}", v28setup.Value.ProgramVersion.iVersionMajor, v28setup.Value.ProgramVersion.iVersionMinor, v28setup.Value.ProgramVersion.iVersionBuild, v28setup.Value.ProgramVersion.iVersionBugfix),
                                            datasetPath,
                                            IsAccLinkModeRecording((AccLinkState)v28setup.Value.iAccLinkMode),
                                            CStringHelper.ConvertASCIIZToString(v28setup.Value.szTelephone, true),
                                            CStringHelper.ConvertASCIIZToString(v28setup.Value.szFax, true),
                                            CStringHelper.ConvertASCIIZToString(v28setup.Value.szWWW, true),
                                            v28setup.Value.cStartMonth + 1,
                                            v28setup.Value.iFinancialYear,
                                            attemptDataServiceConnection, v28setup.Value.bMtdBetaEnabled, v28setup.Value.DirectDebits.bDirectDebitsEnabled, !string.IsNullOrEmpty(CStringHelper.ConvertASCIIZToString(v28setup.Value.szBankingCloudCompanyId, true)))
                                        {
                                            // CloudConnected is computed from the whole V28
                                            // structure after construction. AutoEntry is true only
                                            // when the stored value is exactly 1, so any other
                                            // non-zero value reads as false.
                                            CloudConnected = V28ContextHelper.HasCloudConnectedAndAuthCredentials(v28setup.Value),
                                            AutoEntry = v28setup.Value.autoEntryEnabled == 1
                                        };
                                        break;
                                    case SupportedAccountsVersionNumber.AccountsV29:
                                        // Same mapping as the V28 case but with the V29 layout.
                                        // The link-mode recording argument is the constant false
                                        // instead of being derived from iAccLinkMode.
                                        V29_SETUPMAP? v29setup = StructureMarshaller.RawDeserialize(byteCompanyInfo, 0, typeof(V29_SETUPMAP)) as V29_SETUPMAP?;
                                        cInfo = new CompanyInfo(version, CStringHelper.ConvertASCIIZToString(v29setup.Value.company.szName, true),
                                            CStringHelper.ConvertASCIIZToString(v29setup.Value.company.szAddress1, true),
                                            CStringHelper.ConvertASCIIZToString(v29setup.Value.company.szAddress2, true),
                                            CStringHelper.ConvertASCIIZToString(v29setup.Value.company.szAddress3, true),
                                            CStringHelper.ConvertASCIIZToString(v29setup.Value.company.szAddress4, true),
                                            CStringHelper.ConvertASCIIZToString(v29setup.Value.company.szAddress5, true), 
                                            CStringHelper.ConvertASCIIZToString(v29setup.Value.szEMail, true),
                                            GetContactName(datasetPath, version),
                                            CStringHelper.ConvertASCIIZToString(v29setup.Value.szUniqueRegID, true),
                                            string.Format("{0}.{1}.{2}.{3}", v29setup.Value.ProgramVersion.iVersionMajor, v29setup.Value.ProgramVersion.iVersionMinor, v29setup.Value.ProgramVersion.iVersionBuild, v29setup.Value.ProgramVersion.iVersionBugfix),
                                            datasetPath,
                                            false,
                                            CStringHelper.ConvertASCIIZToString(v29setup.Value.szTelephone, true),
                                            CStringHelper.ConvertASCIIZToString(v29setup.Value.szFax, true),
                                            CStringHelper.ConvertASCIIZToString(v29setup.Value.szWWW, true),
                                            v29setup.Value.cStartMonth + 1,
                                            v29setup.Value.iFinancialYear,
                                            attemptDataServiceConnection,
                                            v29setup.Value.bMtdBetaEnabled,
                                            v29setup.Value.DirectDebits.bDirectDebitsEnabled,
                                            !string.IsNullOrEmpty(CStringHelper.ConvertASCIIZToString(v29setup.Value.szBankingCloudCompanyId, true)))
                                        {
                                            CloudConnected = V29ContextHelper.HasCloudConnectedAndAuthCredentials(v29setup.Value),
                                            AutoEntry = v29setup.Value.autoEntryEnabled == 1
                                        };
                                        break;
                                    case SupportedAccountsVersionNumber.AccountsV30:
                                        // Same mapping as the V29 case, using the V30 layout, with
                                        // the link-mode argument also false.
                                        V30_SETUPMAP? v30setup = StructureMarshaller.RawDeserialize(byteCompanyInfo, 0, typeof(V30_SETUPMAP)) as V30_SETUPMAP?;
                                        cInfo = new CompanyInfo(version, CStringHelper.ConvertASCIIZToString(v30setup.Value.company.szName, true),
                                            CStringHelper.ConvertASCIIZToString(v30setup.Value.company.szAddress1, true),
                                            CStringHelper.ConvertASCIIZToString(v30setup.Value.company.szAddress2, true),
                                            CStringHelper.ConvertASCIIZToString(v30setup.Value.company.szAddress3, true),
                                            CStringHelper.ConvertASCIIZToString(v30setup.Value.company.szAddress4, true),
                                            CStringHelper.ConvertASCIIZToString(v30setup.Value.company.szAddress5, true), 
                                            CStringHelper.ConvertASCIIZToString(v30setup.Value.szEMail, true),
                                            GetContactName(datasetPath, version),
                                            CStringHelper.ConvertASCIIZToString(v30setup.Value.szUniqueRegID, true),
                                            string.Format("{0}.{1}.{2}.{3}", v30setup.Value.ProgramVersion.iVersionMajor, v30setup.Value.ProgramVersion.iVersionMinor, v30setup.Value.ProgramVersion.iVersionBuild, v30setup.Value.ProgramVersion.iVersionBugfix),
                                            datasetPath,
                                            false,
                                            CStringHelper.ConvertASCIIZToString(v30setup.Value.szTelephone, true),
                                            CStringHelper.ConvertASCIIZToString(v30setup.Value.szFax, true),
                                            CStringHelper.ConvertASCIIZToString(v30setup.Value.szWWW, true),
                                            v30setup.Value.cStartMonth + 1,
                                            v30setup.Value.iFinancialYear,
                                            attemptDataServiceConnection,
                                            v30setup.Value.bMtdBetaEnabled,
                                            v30setup.Value.DirectDebits.bDirectDebitsEnabled,
                                            !string.IsNullOrEmpty(CStringHelper.ConvertASCIIZToString(v30setup.Value.szBankingCloudCompanyId, true)))
                                        {
                                            CloudConnected = V30ContextHelper.HasCloudConnectedAndAuthCredentials(v30setup.Value),
                                            AutoEntry = v30setup.Value.autoEntryEnabled == 1
                                        };
                                        break;
                                    case SupportedAccountsVersionNumber.AccountsV31:
                                        // Same mapping as the V29 case, using the V31 layout, with
                                        // the link-mode argument also false.
                                        V31_SETUPMAP? v31setup = StructureMarshaller.RawDeserialize(byteCompanyInfo, 0, typeof(V31_SETUPMAP)) as V31_SETUPMAP?;
                                        cInfo = new CompanyInfo(version, CStringHelper.ConvertASCIIZToString(v31setup.Value.company.szName, true),
                                            CStringHelper.ConvertASCIIZToString(v31setup.Value.company.szAddress1, true),
                                            CStringHelper.ConvertASCIIZToString(v31setup.Value.company.szAddress2, true),
                                            CStringHelper.ConvertASCIIZToString(v31setup.Value.company.szAddress3, true),
                                            CStringHelper.ConvertASCIIZToString(v31setup.Value.company.szAddress4, true),
                                            CStringHelper.ConvertASCIIZToString(v31setup.Value.company.szAddress5, true), 
                                            CStringHelper.ConvertASCIIZToString(v31setup.Value.szEMail, true),
                                            GetContactName(datasetPath, version),
                                            CStringHelper.ConvertASCIIZToString(v31setup.Value.szUniqueRegID, true),
                                            string.Format("{0}.{1}.{2}.{3}", v31setup.Value.ProgramVersion.iVersionMajor, v31setup.Value.ProgramVersion.iVersionMinor, v31setup.Value.ProgramVersion.iVersionBuild, v31setup.Value.ProgramVersion.iVersionBugfix),
                                            datasetPath,
                                            false,
                                            CStringHelper.ConvertASCIIZToString(v31setup.Value.szTelephone, true),
                                            CStringHelper.ConvertASCIIZToString(v31setup.Value.szFax, true),
                                            CStringHelper.ConvertASCIIZToString(v31setup.Value.szWWW, true),
                                            v31setup.Value.cStartMonth + 1,
                                            v31setup.Value.iFinancialYear,
                                            attemptDataServiceConnection,
                                            v31setup.Value.bMtdBetaEnabled,
                                            v31setup.Value.DirectDebits.bDirectDebitsEnabled,
                                            !string.IsNullOrEmpty(CStringHelper.ConvertASCIIZToString(v31setup.Value.szBankingCloudCompanyId, true)))
                                        {
                                            CloudConnected = V31ContextHelper.HasCloudConnectedAndAuthCredentials(v31setup.Value),
                                            AutoEntry = v31setup.Value.autoEntryEnabled == 1
                                        };
                                        break;
                                    case SupportedAccountsVersionNumber.AccountsV32:
                                        // Same mapping as the V29 case, using the V32 layout, with
                                        // the link-mode argument also false.
                                        V32_SETUPMAP? v32setup = StructureMarshaller.RawDeserialize(byteCompanyInfo, 0, typeof(V32_SETUPMAP)) as V32_SETUPMAP?;
                                        cInfo = new CompanyInfo(version, CStringHelper.ConvertASCIIZToString(v32setup.Value.company.szName, true),
                                            CStringHelper.ConvertASCIIZToString(v32setup.Value.company.szAddress1, true),
                                            CStringHelper.ConvertASCIIZToString(v32setup.Value.company.szAddress2, true),
                                            CStringHelper.ConvertASCIIZToString(v32setup.Value.company.szAddress3, true),
                                            CStringHelper.ConvertASCIIZToString(v32setup.Value.company.szAddress4, true),
                                            CStringHelper.ConvertASCIIZToString(v32setup.Value.company.szAddress5, true), 
                                            CStringHelper.ConvertASCIIZToString(v32setup.Value.szEMail, true),
                                            GetContactName(datasetPath, version),
                                            CStringHelper.ConvertASCIIZToString(v32setup.Value.szUniqueRegID, true),
                                            string.Format("{0}.{1}.{2}.{3}", v32setup.Value.ProgramVersion.iVersionMajor, v32setup.Value.ProgramVersion.iVersionMinor, v32setup.Value.ProgramVersion.iVersionBuild, v32setup.Value.ProgramVersion.iVersionBugfix),
                                            datasetPath,
                                            false,
                                            CStringHelper.ConvertASCIIZToString(v32setup.Value.szTelephone, true),
                                            CStringHelper.ConvertASCIIZToString(v32setup.Value.szFax, true),
                                            CStringHelper.ConvertASCIIZToString(v32setup.Value.szWWW, true),
                                            v32setup.Value.cStartMonth + 1,
                                            v32setup.Value.iFinancialYear,
                                            attemptDataServiceConnection,
                                            v32setup.Value.bMtdBetaEnabled,
                                            v32setup.Value.DirectDebits.bDirectDebitsEnabled,
                                            !string.IsNullOrEmpty(CStringHelper.ConvertASCIIZToString(v32setup.Value.szBankingCloudCompanyId, true)))
                                        {
                                            CloudConnected = V32ContextHelper.HasCloudConnectedAndAuthCredentials(v32setup.Value),
                                            AutoEntry = v32setup.Value.autoEntryEnabled == 1
                                        };
                                        break;
                                    case SupportedAccountsVersionNumber.AccountsV33:
                                        // Same mapping as the V29 case, using the V33 layout, with
                                        // the link-mode argument also false.
                                        V33_SETUPMAP? v33setup = StructureMarshaller.RawDeserialize(byteCompanyInfo, 0, typeof(V33_SETUPMAP)) as V33_SETUPMAP?;
                                        cInfo = new CompanyInfo(version, CStringHelper.ConvertASCIIZToString(v33setup.Value.company.szName, true),
                                            CStringHelper.ConvertASCIIZToString(v33setup.Value.company.szAddress1, true),
                                            CStringHelper.ConvertASCIIZToString(v33setup.Value.company.szAddress2, true),
                                            CStringHelper.ConvertASCIIZToString(v33setup.Value.company.szAddress3, true),
                                            CStringHelper.ConvertASCIIZToString(v33setup.Value.company.szAddress4, true),
                                            CStringHelper.ConvertASCIIZToString(v33setup.Value.company.szAddress5, true),
                                            CStringHelper.ConvertASCIIZToString(v33setup.Value.szEMail, true),
                                            GetContactName(datasetPath, version),
                                            CStringHelper.ConvertASCIIZToString(v33setup.Value.szUniqueRegID, true),
                                            string.Format("{0}.{1}.{2}.{3}", v33setup.Value.ProgramVersion.iVersionMajor, v33setup.Value.ProgramVersion.iVersionMinor, v33setup.Value.ProgramVersion.iVersionBuild, v33setup.Value.ProgramVersion.iVersionBugfix),
                                            datasetPath,
                                            false,
                                            CStringHelper.ConvertASCIIZToString(v33setup.Value.szTelephone, true),
                                            CStringHelper.ConvertASCIIZToString(v33setup.Value.szFax, true),
                                            CStringHelper.ConvertASCIIZToString(v33setup.Value.szWWW, true),
                                            v33setup.Value.cStartMonth + 1,
                                            v33setup.Value.iFinancialYear,
                                            attemptDataServiceConnection,
                                            v33setup.Value.bMtdBetaEnabled,
                                            v33setup.Value.DirectDebits.bDirectDebitsEnabled,
                                            !string.IsNullOrEmpty(CStringHelper.ConvertASCIIZToString(v33setup.Value.szBankingCloudCompanyId, true)))
                                        {
                                            CloudConnected = V33ContextHelper.HasCloudConnectedAndAuthCredentials(v33setup.Value),
                                            AutoEntry = v33setup.Value.autoEntryEnabled == 1
                                        };                                        
                                        break;
                                }

                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Catches every exception from the version check and deserialization,
                        // including an empty buffer, a failed cast or a missing activation entry.
                        // Such an exception always interrupts before cInfo is assigned, so cInfo
                        // stays null. Any earlier message, such as the Installed-state text, is
                        // replaced.
                        error = ex.Message;
                    }
                }
                else
                {
                    // Reached both when the folder is missing and when SETUP.DTA cannot be opened
                    // for read and write, so both cases give this permission message.
                    error = string.Format("You do not have the necessary file permissions for the company located at {0} - Please contact your Administrator.", datasetPath);
                }
            }
            catch (IOException ex)
            {
                // Catches an IOException that the inner handlers did not, and reports it the same
                // way.
                error = ex.Message;
            }

            // Null whenever no structure was mapped. error can be non-empty even when a result is
            // returned, as in the Installed state.
            return cInfo;
        }

        public static bool IsAccLinkModeRecording(AccLinkState iAccLinkMode)
        {
            // Each listed state has a companion member ending in 1, except aclsCloudAutomatic.
            // Both members of every pair return true.
            switch (iAccLinkMode)
            {
                case AccLinkState.aclsNoneRecording:
                case AccLinkState.aclsNoneRecording1:
                case AccLinkState.aclsBankFeed:
                case AccLinkState.aclsBankFeed1:
                case AccLinkState.aclsBankFeedAudit:
                case AccLinkState.aclsBankFeedAudit1:
                case AccLinkState.aclsBankFeedLocked:
                case AccLinkState.aclsBankFeedLocked1:
                case AccLinkState.aclsBankFeedManual:
                case AccLinkState.aclsBankFeedManual1:
                case AccLinkState.aclsCloudAudit:
                case AccLinkState.aclsCloudAudit1:
                case AccLinkState.aclsCloudEnhanced:
                case AccLinkState.aclsCloudEnhanced1:
                case AccLinkState.aclsCloudManual:
                case AccLinkState.aclsCloudManual1:
                case AccLinkState.aclsdCloudImported:
                case AccLinkState.aclsdCloudImported1:
                case AccLinkState.aclsCloudLocked:
                case AccLinkState.aclsCloudLocked1:
                case AccLinkState.aclsCloudAutomatic:
                    return true;
                default:
                    // Any other value returns false, including an integer from iAccLinkMode that
                    // matches no enum member.
                    return false; 
            }
        }

        public static string GetWaterMark(string companyFolderPath, SupportedAccountsVersionNumber versionNo)
        {
            // The default is the version's numeric enum value as text, so an enum value of 30
            // gives "30".
            string water = ((int)versionNo).ToString() ?? "";
            // Looks directly in companyFolderPath, unlike the .DTA reads, which go through
            // AppendACCDATA.
            string filePath = Path.Combine(companyFolderPath, "WATERMARK.XML");

            // check if the watermark.xml file not exist then if not will return then version number
            if (File.Exists(filePath))
            {
                using (FileStream waterStream = File.OpenRead(filePath))
                {
                    // The file's full text replaces the default. Removing CR and LF turns a
                    // multi-line file into one line ("ab\r\ncd" becomes "abcd"), while spaces and
                    // tabs are kept.
                    water = File.ReadAllText(waterStream.Name);
                    water = water.Replace("\n", "");
                    water = water.Replace("\r", "");
                }
            }

            return water;
        }

        public string GetContactName(string companyFolderPath, SupportedAccountsVersionNumber versionNo)
        {
            // An empty string is the result for any failure: a missing file, a short buffer or a
            // failed deserialization.
            string objInfo = string.Empty;

            byte[] byteCompanyInfo = null;

            try
            {
                // Reads COMDA.DTA from the ACCDATA folder in full, then deserializes the start of
                // the buffer as the version's delivery address structure.
                using (FileStream cifileStream = File.OpenRead(Path.Combine(AccountsAppHelper.AppendACCDATA(companyFolderPath), "COMDA.DTA")))
                {
                    byteCompanyInfo = new byte[cifileStream.Length];
                    cifileStream.Read(byteCompanyInfo, 0, (int)cifileStream.Length);
                }

                switch (versionNo)
                {
                    case SupportedAccountsVersionNumber.AccountsV33:
                        V33_tagDeliveryAddressMap? tagDeliveryAddressMapV33 = StructureMarshaller.RawDeserialize(byteCompanyInfo, 0, typeof(V33_tagDeliveryAddressMap)) as V33_tagDeliveryAddressMap?;
                        objInfo = CStringHelper.ConvertASCIIZToString(tagDeliveryAddressMapV33.Value.szContact, true);
                        break;

                    case SupportedAccountsVersionNumber.AccountsV32:
                        V32_tagDeliveryAddressMap? tagDeliveryAddressMapV32 = StructureMarshaller.RawDeserialize(byteCompanyInfo, 0, typeof(V32_tagDeliveryAddressMap)) as V32_tagDeliveryAddressMap?;
                        objInfo = CStringHelper.ConvertASCIIZToString(tagDeliveryAddressMapV32.Value.szContact, true);
                        break;

                    case SupportedAccountsVersionNumber.AccountsV31:
                        V31_tagDeliveryAddressMap? tagDeliveryAddressMapV31 = StructureMarshaller.RawDeserialize(byteCompanyInfo, 0, typeof(V31_tagDeliveryAddressMap)) as V31_tagDeliveryAddressMap?;
                        objInfo = CStringHelper.ConvertASCIIZToString(tagDeliveryAddressMapV31.Value.szContact, true);
                        break;

                    case SupportedAccountsVersionNumber.AccountsV30:
                        V30_tagDeliveryAddressMap? tagDeliveryAddressMapV30 = StructureMarshaller.RawDeserialize(byteCompanyInfo, 0, typeof(V30_tagDeliveryAddressMap)) as V30_tagDeliveryAddressMap?;
                        objInfo = CStringHelper.ConvertASCIIZToString(tagDeliveryAddressMapV30.Value.szContact, true);
                        break;

                    case SupportedAccountsVersionNumber.AccountsV29:
                        V29_tagDeliveryAddressMap? tagDeliveryAddressMapV29 = StructureMarshaller.RawDeserialize(byteCompanyInfo, 0, typeof(V29_tagDeliveryAddressMap)) as V29_tagDeliveryAddressMap?;
                        objInfo = CStringHelper.ConvertASCIIZToString(tagDeliveryAddressMapV29.Value.szContact, true);
                        break;

                    // V28, and any version not listed above, use the V28 layout.
                    default:
                        V28_tagDeliveryAddressMap? tagDeliveryAddressMapV28 = StructureMarshaller.RawDeserialize(byteCompanyInfo, 0, typeof(V28_tagDeliveryAddressMap)) as V28_tagDeliveryAddressMap?;
                        objInfo = CStringHelper.ConvertASCIIZToString(tagDeliveryAddressMapV28.Value.szContact, true);
                        break;
                }
            }
            catch
            {
                //do nothing
            }

            // GetCompanyInfo calls this for each company, so a missing or unreadable COMDA.DTA
            // gives an empty contact without failing the company.
            return objInfo;
        }

        #endregion

        #region Private Methods
        /// <summary>
        /// Reads the company list file line by line, and GetCompaniesDefinedInCompanyFile passes
        /// each kept line to GetCompanyInfo as a dataset path.
        /// </summary>
        public static List<string> GetCompanyFileStrings(string companyFilePath)
        {
            List<string> allCompanyDefinition = new List<string>();
            // If the file is missing, File.OpenText throws, and neither this method nor
            // GetCompaniesDefinedInCompanyFile catches it.
            TextReader tr = File.OpenText(companyFilePath);

            string strLine;
            while ((strLine = tr.ReadLine()) != null)
            {
                // Strips characters listed by Path.GetInvalidPathChars from both ends only. A path
                // with a trailing tab keeps the path without the tab, while invalid characters in
                // the middle stay.
                strLine = strLine.Trim(Path.GetInvalidPathChars());
                // A line of length 0 or 1 after trimming is dropped, so a single stray character
                // is never treated as a path.
                if (strLine.Length > 1)
                {
                    //Only add comanies with non-null looking names.
                    allCompanyDefinition.Add(strLine);
                }
            }

            // Closing the reader releases the file before the list is returned.
            tr.Close();
            return allCompanyDefinition;
        }

        private bool CanAccessCompany(string companyFolderPath)
        {
            // Stays false when the directory does not exist, so no open is attempted.
            bool accountsDatasetFolderAccessible = false;
            if (Directory.Exists(companyFolderPath))
            {
                // The probe targets SETUP.DTA under ACCDATA, the same file GetCompanyInfo reads
                // next.
                companyFolderPath = AccountsAppHelper.AppendACCDATA(companyFolderPath);
                var str = companyFolderPath;
                // A path ending in the volume separator, such as "D:", gets a trailing separator.
                // Path.Combine then yields "D:\SETUP.DTA" instead of the drive-relative
                // "D:SETUP.DTA".
                if (str.EndsWith(Path.VolumeSeparatorChar.ToString()))
                {
                    companyFolderPath += string.Format("{0}", Path.DirectorySeparatorChar);
                }
                
                // Opens the existing file for reading and writing while letting others read and
                // write it. The check therefore fails when the file is missing, is held without
                // sharing, or cannot be opened for writing.
                IntPtr handle = CreateFile(
                    Path.Combine(companyFolderPath, "SETUP.DTA"), // path to file 
                    GENERIC_READ | GENERIC_WRITE,  // access mode 
                    FILE_SHARE_READ | FILE_SHARE_WRITE,   // share mode 
                    0,              // Security Attributes 
                    OPEN_EXISTING,  // how to create 
                    FILE_ATTRIBUTE_NORMAL, 0);
               
                // Any handle other than -1 counts as success, and the handle is used only for this
                // test.
                accountsDatasetFolderAccessible = !(handle.ToInt32() == INVALID_HANDLE_VALUE);
                if(accountsDatasetFolderAccessible)
                {
                    // Closed at once, since only whether the open succeeded matters.
                    CloseHandle(handle);
                }
            }

            return accountsDatasetFolderAccessible;
        }


        #endregion

    }
}
