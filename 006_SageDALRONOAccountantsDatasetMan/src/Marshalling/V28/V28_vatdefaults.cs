/*
 * A single short tax code, so the packed native record is exactly two bytes.
 */
using System;
using System.Runtime.InteropServices;


namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V28
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    [Serializable]
    public struct V28_vatdefaults
    {
        /// short
        public short iTaxCode;
    }
}
