// Version 28 holds these structures in the same form as the nearest later version that has them:
// version 29's, except the record footer, which keeps its 55-byte form (a uuid of 38 bytes, the
// V28_SIZEOF_GUID width) as in version 30. Each V28 name stands for that version's structure.
global using V28_AuthServiceSetup = Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V29.V29_AuthServiceSetup;
global using V28_ConnectedCloudSettings = Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V29.V29_ConnectedCloudSettings;
global using V28_DirectWriteOptions = Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V29.V29_DirectWriteOptions;
global using V28_EmailSettingsArtefact = Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V29.V29_EmailSettingsArtefact;
global using V28_EmailExpression = Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V29.V29_EmailExpression;
global using V28_GASDSCharitySettings = Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V29.V29_GASDSCharitySettings;
global using V28_InvoicePaymentsSetup = Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V29.V29_InvoicePaymentsSetup;
global using V28_OSSSettings = Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V29.V29_OSSSettings;
global using V28_OpeningBalanceState = Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V29.V29_OpeningBalanceState;
global using V28_RecordFooter = Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V30.V30_RecordFooter;
