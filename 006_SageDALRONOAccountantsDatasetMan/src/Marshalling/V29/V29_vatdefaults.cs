/*
 * Wraps a single short tax code in a packed layout, so it marshals as two bytes.
 */
using System;
using System.Runtime.InteropServices;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V29
{
    [StructLayout(LayoutKind.Sequential, Pack = 1), Serializable()]
    public struct V29_vatdefaults
    {

        /// short
        public short iTaxCode;
    }
}
