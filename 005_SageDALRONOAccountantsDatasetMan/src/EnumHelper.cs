/*
 * Returns the DescriptionAttribute text of an enum member, found by reflecting on its field, and
 * falls back to ToString when the member has none.
 */
using System;
using System.ComponentModel;

namespace Sage.DALRONO.AccountantsDatasetManager.Interfaces
{
    public class EnumHelper
    {
        public static string GetDescription(Enum value)
        {
            DescriptionAttribute[] attributes = (DescriptionAttribute[])value.GetType().GetField(value.ToString())
                                                 .GetCustomAttributes(typeof(DescriptionAttribute), false);
            // Only the first attribute counts. RequestType.REQUEST_DELETE gives "Delete", and
            // AccountsSecondaryFolder.BITMAP gives "BITMAP".
            return attributes.Length > 0 ? attributes[0].Description : value.ToString();
        }
    }
}
