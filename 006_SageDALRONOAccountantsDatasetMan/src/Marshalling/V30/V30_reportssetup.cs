using System;
using System.Runtime.InteropServices;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V30
{
	/// <summary>
	/// Data structure containing report setup
	/// </summary>
	/// <remarks> cDisplay Setup Report Output Destination Display 
	/// </remarks>
	/// <remarks> cReportPrinter Setup Report Output Destination PDF 
	/// </remarks>
	/// <remarks> cFile Setup Report Output Destination CSV</remarks>
	/// <remarks> cPreview Setup Report Output Destination Xml</remarks>
	/// <remarks> cEMail Setup Report Output Destination Email</remarks>
	/// <remarks> bIncludeBanner Include Banner </remarks>
	[Serializable]
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct V30_reportssetup
	{
		/// <summary>
		/// Each output destination is a one-byte Ansi char, so bIncludeBanner starts at byte 5.
		/// </summary>
		public char cDisplay;

		public char cReportPrinter;

		public char cFile;

		public char cPreview;

		public char cEMail;

		/// <summary>
		/// This flag is a 2-byte short, not a bool.
		/// </summary>
		public short bIncludeBanner;
	};
}
