/*
 * Mirrors a packed 4-byte native block of two shorts; the b-prefixed one is a 16-bit value, not
 * bool.
 */
using System;
using System.Runtime.InteropServices;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V32
{
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct V32_startupwizard
    {
        public short bRun;
        public short iLastPos;
    };
}
