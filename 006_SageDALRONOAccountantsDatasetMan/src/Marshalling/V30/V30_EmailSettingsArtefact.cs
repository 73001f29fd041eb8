/*
 * Groups the email settings for one document type into a 3081-byte packed block: three 513-byte
 * expressions, then three 512-byte buffers separated by a four-byte Boolean and two one-byte
 * Chars.
 */
using System;
using System.Runtime.InteropServices;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V30
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    [Serializable]
    public struct V30_EmailSettingsArtefact
    {
        public V30_EmailExpression To;

        public V30_EmailExpression CarbonCopy;

        public V30_EmailExpression Subject;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
        public byte[] szFilenameAttachment;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
        public byte[] szPDFPassword;

        /// <summary>
        /// bEndInBody has no MarshalAs, so it takes four bytes, starting at offset 2563 (3 × 513 +
        /// 2 × 512) within the block.
        /// </summary>
        public Boolean bEndInBody;

        public Char AttachmentFormat;

        public Char SendingOptions;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
        public byte[] szOutlookSignature;
    }
}
