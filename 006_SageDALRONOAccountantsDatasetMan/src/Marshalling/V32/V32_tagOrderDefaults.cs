/*
 * Lays out the carriage and global order defaults as a byte-packed sequential record of 103 bytes.
 */
using System;
using System.Runtime.InteropServices;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V32
{
    [Serializable(), StructLayout(LayoutKind.Sequential, Pack=1)] 
	public struct V32_tagOrderDefaults 
	{ 
		public double dfCarriageNet; 
		[MarshalAs(UnmanagedType.ByValArray, SizeConst= 9)] 
		public byte[] szCarriageNomCode; 
		/// <summary>
		/// With no padding, this int sits at offset 17, after the 8-byte double and the 9-byte
		/// array.
		/// </summary>
		public int iCarriageTaxCode; 
		public int iCarriageDept; 
		[MarshalAs(UnmanagedType.ByValArray, SizeConst= 9)] 
		public byte[] szGlobalNomCode; 
		[MarshalAs(UnmanagedType.ByValArray, SizeConst= 61)] 
		public byte[] szGlobalDetails; 
		public int iGlobalTaxCode; 
		public int iGlobalDept; 
	} 
}
