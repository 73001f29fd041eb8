using System;
using System.Runtime.InteropServices;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V29
{
    /// <summary>
    /// The email settings artefact holds the settings information for emailing from a report. The email settings
    /// used to be individual items held against an indicidual report type but due to the number of fields required and
    /// the fact that all email settings could never be exposed to all required items it was decided an artefact should be
    /// created to hold the settings and this artefact can then be shared by whichever part of the system needs an email
    /// facility.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    [Serializable]
    public struct V29_EmailSettingsArtefact
    {
        /// <summary>
        /// The email address to send the email too.
        /// </summary>
        public V29_EmailExpression To;

        /// <summary>
        /// Email address for the carbon copy field.
        /// </summary>
        public V29_EmailExpression CarbonCopy;

        /// <summary>
        /// The subject line.
        /// </summary>
        public V29_EmailExpression Subject;

        /// <summary>
        /// The default attachment name.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
        public byte[] szFilenameAttachment;

        /// <summary>
        /// The additional security password.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
        public byte[] szPDFPassword;

        /// <summary>
        /// Include email content at the end of body.
        /// </summary>
        public bool bEndInBody;

        /// <summary>
        /// Either PDF or XBRL.
        /// </summary>
        public char AttachmentFormat;

        /// <summary>
        /// 'O'utlook, 'I'nternet, or 'G'mail as the mechanism for email self.
        /// </summary>
        public char SendingOptions;

        /// <summary>
        /// The signature text to apply if using 'O'utlook.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
        public byte[] szOutlookSignature;
    }
}
