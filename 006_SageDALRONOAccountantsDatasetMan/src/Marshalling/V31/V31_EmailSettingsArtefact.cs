/*
 * A packed e-mail settings block of three 513-byte expressions, three 512-byte buffers, a
 * four-byte bool and two one-byte chars, which totals 3081 bytes.
 */
using System.Runtime.InteropServices;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V31
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    [System.Serializable]
    public struct V31_EmailSettingsArtefact
    {
        public V31_EmailExpression To;
        public V31_EmailExpression CarbonCopy;
        public V31_EmailExpression Subject;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
        public byte[] szFilenameAttachment;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
        public byte[] szPDFPassword;
        /// <summary>
        /// This four-byte bool sits at offset 2563, so AttachmentFormat and SendingOptions land at
        /// 2567 and 2568, and the signature buffer starts at 2569.
        /// </summary>
        public bool bEndInBody;
        public char AttachmentFormat;
        public char SendingOptions;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
        public byte[] szOutlookSignature;
    }
}
