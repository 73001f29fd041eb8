/*
 * Five one-byte ANSI chars followed by a short documented as bool, which takes two bytes rather
 * than a 4-byte BOOL, giving a 7-byte packed record.
 */
using System;
using System.Runtime.InteropServices;


namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V28
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    [Serializable]
    public struct V28_reportssetup
    {
        /// char
        public char cDisplay;

        /// char
        public char cReportPrinter;

        /// char
        public char cFile;

        /// char
        public char cPreview;

        /// char
        public char cEMail;

        /// bool
        public short bIncludeBanner;
    }
}
