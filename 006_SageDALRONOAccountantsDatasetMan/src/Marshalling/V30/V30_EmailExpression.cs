/*
 * Holds one email expression as a 512-byte raw text buffer followed by a Char that marshals as one
 * ANSI byte, 513 bytes in all.
 */
using System;
using System.Runtime.InteropServices;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V30
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    [Serializable]
    public struct V30_EmailExpression
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
        public byte[] szExpression;

        public Char ReportDesignerExpressionType;
    }
}
