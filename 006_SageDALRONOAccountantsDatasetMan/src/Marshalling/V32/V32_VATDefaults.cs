/*
 * Defines a one-field, byte-packed record whose only content is a 16-bit tax code.
 */
using System;
using System.Runtime.InteropServices;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V32
{
    [Serializable(), StructLayout(LayoutKind.Sequential, Pack=1)] 
	public struct V32_vatdefaults 
	{ 
		public short iTaxCode; 
	} 
}
