/*
 * Two Int16 flag fields rather than bools, so each takes two bytes and the block is four bytes
 * long.
 */
using System.Runtime.InteropServices;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V31
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    [System.Serializable]
    public struct V31_OSSSettings
    {
        public short bOSSIOSSEnabled;
        public short bOSSIOSSNominalsCreated;
    }
}
