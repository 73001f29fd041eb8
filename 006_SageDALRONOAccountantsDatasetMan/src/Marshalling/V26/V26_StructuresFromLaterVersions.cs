// Version 26 holds these structures in the same form as the nearest version that has them:
// version 28's where it has its own, else version 29's (the ones version 28 takes too), and
// version 31's automation settings. Each V26 name stands for that structure.
global using V26_addresssetup = Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V28.V28_addresssetup;
global using V26_checkDataSummary = Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V28.V28_checkDataSummary;
global using V26_companysetup = Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V28.V28_companysetup;
global using V26_directdebitssetup = Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V28.V28_directdebitssetup;
global using V26_financialSettings = Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V28.V28_financialSettings;
global using V26_nominalsetup = Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V28.V28_nominalsetup;
global using V26_purchasesetup = Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V28.V28_purchasesetup;
global using V26_reportssetup = Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V28.V28_reportssetup;
global using V26_salessetup = Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V28.V28_salessetup;
global using V26_stocksetup = Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V28.V28_stocksetup;
global using V26_SipsSettings = Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V28.V28_SipsSettings;
global using V26_VersionNumberParts = Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V28.V28_VersionNumberParts;
global using V26_AuthServiceSetup = Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V29.V29_AuthServiceSetup;
global using V26_ConnectedCloudSettings = Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V29.V29_ConnectedCloudSettings;
global using V26_DirectWriteOptions = Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V29.V29_DirectWriteOptions;
global using V26_GASDSCharitySettings = Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V29.V29_GASDSCharitySettings;
global using V26_InvoicePaymentsSetup = Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V29.V29_InvoicePaymentsSetup;
global using V26_OSSSettings = Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V29.V29_OSSSettings;
global using V26_OpeningBalanceState = Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V29.V29_OpeningBalanceState;
global using V26_APAutomationSettings = Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V31.V31_APAutomationSettings;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V26
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The single tax-code field of the VAT defaults, two bytes, as in the later versions'
    /// vatdefaults.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct V26_vat
    {
        public short iTaxCode;
    }
}
