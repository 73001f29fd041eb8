/*
 * Packed 513-byte expression record: a 512-byte buffer followed by one char that marshals as a
 * single Ansi byte at offset 512.
 */
using System;
using System.Runtime.InteropServices;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V33
{
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	[Serializable]
	public struct V33_EmailExpression
	{
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
		public byte[] szExpression;

		public char ReportDesignerExpressionType;
	}
}
