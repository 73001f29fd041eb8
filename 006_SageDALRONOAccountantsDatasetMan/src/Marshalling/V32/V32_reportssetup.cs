/*
 * Mirrors a packed 7-byte native block: five char fields, one byte each under the default Ansi
 * character set, then one 2-byte short.
 */
using System;
using System.Runtime.InteropServices;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V32
{
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct V32_reportssetup
    {
        public char cDisplay;
        public char cReportPrinter;
        public char cFile;
        public char cPreview;
        public char cEMail;
        public short bIncludeBanner;
    };
}
