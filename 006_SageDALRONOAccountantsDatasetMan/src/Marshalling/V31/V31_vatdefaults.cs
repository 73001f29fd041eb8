/*
 * The marshalled record is a single two-byte Int16, with no padding.
 */
using System;
using System.Runtime.InteropServices;
namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V31
{

    [StructLayout(LayoutKind.Sequential, Pack=1), Serializable]
    public struct V31_vatdefaults
    {
        public Int16 iTaxCode;

    }
}
