/*
 * Packed 3081-byte e-mail settings block: three embedded 513-byte expressions, two 512-byte
 * buffers, a 4-byte bool, two one-byte chars and a final 512-byte buffer, all back to back in
 * declaration order.
 */
using System;
using System.Runtime.InteropServices;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V33
{
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	[Serializable]
	public struct V33_EmailSettingsArtefact
	{
		public V33_EmailExpression To;

		public V33_EmailExpression CarbonCopy;

		public V33_EmailExpression Subject;

		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
		public byte[] szFilenameAttachment;

		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
		public byte[] szPDFPassword;

		public bool bEndInBody;

		public char AttachmentFormat;

		public char SendingOptions;

		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
		public byte[] szOutlookSignature;
	}
}
