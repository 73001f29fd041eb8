/*
 * A short flag and a short position, two bytes each, four bytes in all with no padding.
 */
using System;
using System.Runtime.InteropServices;


namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V28
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    [Serializable]
    public struct V28_startupwizard
    {
        /// bool
        public short bRun;

        /// short
        public short iLastPos;
    }
}
