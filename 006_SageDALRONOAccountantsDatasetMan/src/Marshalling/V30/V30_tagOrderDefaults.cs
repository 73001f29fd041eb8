/*
 * Holds the version 30 carriage and global order defaults as a packed struct that mirrors a native
 * record and has no footer. Offsets run from 0 for the double to 99 for iGlobalDept, 103 bytes in
 * all.
 */
using System;
using System.Runtime.InteropServices;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V30
{
    // ********************************************************************************
    // 
    // version 30 changes
    //   new structure because OrderDefaults now exposed
    //
    // ********************************************************************************

    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct V30_tagOrderDefaults
    {
        public double dfCarriageNet;

        //char szCarriageNomCode[8 + 1]
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8 + 1)]
        public byte[] szCarriageNomCode;

        /// <summary>
        /// Starts at offset 17, after the 8-byte double and the 9-byte nominal code.
        /// </summary>
        public int iCarriageTaxCode;
        public int iCarriageDept;

        //char szGlobalNomCode[8 + 1]
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8 + 1)]
        public byte[] szGlobalNomCode;

        //char szGlobalDetails[60 + 1]
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 60 + 1)]
        public byte[] szGlobalDetails;

        /// <summary>
        /// Starts at offset 95, which is szGlobalDetails at 34 plus its 61 bytes.
        /// </summary>
        public int iGlobalTaxCode;
        public int iGlobalDept;

    }
}
