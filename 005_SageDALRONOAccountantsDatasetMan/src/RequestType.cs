/*
 * Request codes with explicit values 3, 5 and 93. EnumHelper.GetDescription returns their display
 * text, for example "Accountant Link".
 */
using System.ComponentModel;

namespace Sage.DALRONO.AccountantsDatasetManager.Interfaces
{
    public enum RequestType
    {
        [Description("Restore")] REQUEST_RESTORE = 3,
        [Description("Delete")] REQUEST_DELETE = 5,
        [Description("Accountant Link")] REQUEST_ACCOUNTANTSLINK = 93,
    }
}
