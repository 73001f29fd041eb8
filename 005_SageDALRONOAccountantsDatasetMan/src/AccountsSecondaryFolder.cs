/*
 * Named secondary folders, each tagged with a DescriptionAttribute whose text equals the member
 * name. As a result, EnumHelper.GetDescription and ToString give the same string for every member
 * here; PENDING_CONVERSION, for example, keeps its underscore either way.
 */
using System.ComponentModel;
namespace Sage.DALRONO.AccountantsDatasetManager.Interfaces
{
    /// <summary>
    /// Members have no explicit values, so they number from 0 in declaration order. Inserting a
    /// member shifts the value of every member after it, which matters wherever a numeric value is
    /// stored or compared.
    /// </summary>
    public enum AccountsSecondaryFolder
    {
        [DescriptionAttribute("PENDING_CONVERSION")] PENDING_CONVERSION,
        [DescriptionAttribute("BITMAP")] BITMAP,
        [DescriptionAttribute("CONFIGS")] CONFIGS,
        [DescriptionAttribute("CRITERIA")] CRITERIA,
        [DescriptionAttribute("DEFAULTS")] DEFAULTS,
        [DescriptionAttribute("FAX")] FAX,
        [DescriptionAttribute("INVOICES")] INVOICES,
        [DescriptionAttribute("JOURNALS")] JOURNALS,
        [DescriptionAttribute("LABELS")] LABELS,
        [DescriptionAttribute("LAYOUTS")] LAYOUTS,
        [DescriptionAttribute("LETTERS")] LETTERS,
        [DescriptionAttribute("MEMO")] MEMO,
        [DescriptionAttribute("REPORTS")] REPORTS,
        [DescriptionAttribute("IMAGES")] IMAGES,
        [DescriptionAttribute("TEMPLATE")] TEMPLATE,
        [DescriptionAttribute("TASKOPT")] TASKOPT,
        [DescriptionAttribute("TMAIL")] TMAIL,
        [DescriptionAttribute("EXPORT")] EXPORT,
        [DescriptionAttribute("IMPORT")] IMPORT,
        [DescriptionAttribute("SENT")] SENT,
        [DescriptionAttribute("ARCHIVE")] ARCHIVE,
        [DescriptionAttribute("VATRTNS")] VATRTNS,
        [DescriptionAttribute("JOBDATA")] JOBDATA,
    }
}
