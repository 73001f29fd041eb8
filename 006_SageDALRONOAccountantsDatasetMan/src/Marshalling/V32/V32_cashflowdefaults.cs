/*
 * Mirrors a packed 40-byte native block of cash-flow defaults, worked out as 8 × 2 + 3 × 4 + 2 × 2
 * + 2 × 4 with no padding between fields.
 */
using System;
using System.Runtime.InteropServices;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V32
{
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct V32_cashflowdefaults
    {
        /// <summary>
        /// Fields with a b prefix are short, not bool, so each marshals as 2 bytes rather than the
        /// 4-byte default for bool.
        /// </summary>
        public short bIncludeSI;
        public short bIncludeSC;
        public short bIncludeSA;
        public short bIncludePI;
        public short bIncludePC;
        public short bIncludePA;
        public short bIncludeRecur;
        public short bIncludeDisp;
        public Int32 iDaysToClear;
        public Int32 iDefPerBack;
        public Int32 iDefPerFwrd;
        public short bIncludeCustHeld;
        public short bIncludeSuppHeld;
        public Int32 iDefPerType;
        public Int32 iClearType;
    };
}
