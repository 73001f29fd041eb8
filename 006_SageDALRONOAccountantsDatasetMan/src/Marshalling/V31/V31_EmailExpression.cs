/*
 * A 512-byte inline buffer followed by one char that marshals as a single ANSI byte, so each
 * instance takes 513 packed bytes.
 */
using System.Runtime.InteropServices;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V31
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    [System.Serializable]
    public struct V31_EmailExpression
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
        public byte[] szExpression;
        public char ReportDesignerExpressionType;
    }
}
