/*
 * Holds two flags as two-byte Int16 values, four bytes in all; declaring them as Boolean would
 * make each take four bytes and change the layout.
 */
using System;
using System.Runtime.InteropServices;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V30
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    [Serializable]
    public struct V30_OSSSettings
    { 
        public Int16 bOSSIOSSEnabled; 
        public Int16 bOSSIOSSNominalsCreated; 
    }
}
