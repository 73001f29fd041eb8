namespace Sage.DALRONO.AccountantsDatasetManager.Interfaces
{
    /// <summary>
    /// Members have no explicit values, so each state's number is its position. Inserting a member
    /// in the middle renumbers everything after it, including eAlAdjustmentsExported at the end, so
    /// new members belong only at the end.
    /// </summary>
    public enum AccLinkState
    {
        eAlNormalOperation,
        eAlDataExported,
        eAlDataExportedConfirmChanges,
        eAlAdjustmentsImported,
        eAlProcessingAdjustments,
        eAlClientDataImported,
        eAlClientDataImportedConfirmChanges,
        eAlV11ClientDataImported,
        eAlV11ClientDataImportedConfirmChanges,
        eAlV12ClientDataImported,
        eAlV12ClientDataImportedConfirmChanges,
        eAlV13ClientDataImported,
        eAlV13ClientDataImportedConfirmChanges,
        eAlV14ClientDataImported,
        eAlV14ClientDataImportedConfirmChanges,
        eAlV15ClientDataImported,
        eAlV15ClientDataImportedConfirmChanges,
        eAlV16ClientDataImported,
        eAlV16ClientDataImportedConfirmChanges,
        eAlV17ClientDataImported,
        eAlV17ClientDataImportedConfirmChanges,
        eAlV18ClientDataImported,
        eAlV18ClientDataImportedConfirmChanges,
        eAlV19ClientDataImported,
        eAlV19ClientDataImportedConfirmChanges,
        eAlV20ClientDataImported,
        eAlV20ClientDataImportedConfirmChanges,
        eAlV21ClientDataImported,
        eAlV21ClientDataImportedConfirmChanges,
        eAlV22ClientDataImported,
        eAlV22ClientDataImportedConfirmChanges,
        eAlV23ClientDataImported,
        eAlV23ClientDataImportedConfirmChanges,
        eAlV24ClientDataImported,
        eAlV24ClientDataImportedConfirmChanges,
        eAlV25ClientDataImported,
        eAlV25ClientDataImportedConfirmChanges,
        eAlV26ClientDataImported,
        eAlV26ClientDataImportedConfirmChanges,
        eAlV27ClientDataImported,
        eAlV27ClientDataImportedConfirmChanges,
        eAlAdjustmentsExported,
    }
}
