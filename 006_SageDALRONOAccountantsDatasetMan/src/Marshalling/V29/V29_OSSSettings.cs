using System;
using System.Runtime.InteropServices;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V29
{
    /// <summary>
    /// OSSSetting structure.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    [Serializable]
    public struct V29_OSSSettings
    {
        /// <summary>
        /// Whether IOSS is enabled.
        /// </summary>
        public short bOSSIOSSEnabled;

        /// <summary>
        /// Wther OSS and IOSS Nominals have been created.
        /// </summary>
        public short bOSSIOSSNominalsCreated;
    }
}
