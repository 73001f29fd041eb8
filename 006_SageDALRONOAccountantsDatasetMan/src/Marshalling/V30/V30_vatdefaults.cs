using System;
using System.Runtime.InteropServices;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V30
{
    /// <summary>
    /// Wraps a single 2-byte tax code in a packed struct for marshalling.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct V30_vatdefaults
    {
        public short iTaxCode;

    }
}
