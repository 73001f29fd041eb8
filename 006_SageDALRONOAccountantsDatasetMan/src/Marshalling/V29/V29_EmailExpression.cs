using System;
using System.Runtime.InteropServices;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V29
{
    /// <summary>
    /// Structure of expression built in Designer.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    [Serializable]
    public struct V29_EmailExpression
    {
        /// <summary>
        /// Expression string.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
        public byte[] szExpression;

        /// <summary>
        /// Type of statement.
        /// </summary>
        public char ReportDesignerExpressionType;
    }
}
