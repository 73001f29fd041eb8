using System;
using System.Runtime.InteropServices;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Marshalling.V30
{
	/// <summary>
	/// Data structure containing collections service settings
	/// </summary>
	/// <remarks> bOverdriveEnabled Collections service enabled </remarks>
	/// <remarks> dLastSyncTime Time of last Synchronise </remarks>
	/// <remarks> cSyncStatus Sync Status - Last state
	/// <list type="liberry">
	///	<item>
	///		<term>0</term>
	///		<description>Unknown</description>
	///	</item>
	///	<item>
	///		<term>1</term>
	///		<description>Auto Synchronisation</description>
	///	</item>
	///	<item>
	///		<term>2</term>
	///		<description>Manual Synchronisation</description>
	///	</item>
	///	<item>
	///		<term>3</term>
	///		<description>First Synchronisation</description>
	///	</item>
	///	<item>
	///		<term>4</term>
	///		<description>Reactivation</description>
	///	</item>
	/// </list>
	/// </remarks>
	/// <remarks> cLastOverdriveErrorCode Last error code 
	/// <list type="liberry">
	///	<item>
	///		<term>U</term>
	///		<description>Unknown</description>
	///	</item>
	///	<item>
	///		<term>E</term>
	///		<description>Expired</description>
	///	</item>
	///	<item>
	///		<term>A</term>
	///		<description>Not activated</description>
	///	</item>
	///	<item>
	///		<term>C</term>
	///		<description>Cancelled</description>
	///	</item>
	///	<item>
	///		<term>T</term>
	///		<description>In trial</description>
	///	</item>
	///	<item>
	///		<term>P</term>
	///		<description>Payment problem</description>
	///	</item>
	/// </list> 
	/// </remarks>
	[Serializable]
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct V30_overdrivesetup
	{
		/// <summary>
		/// This bool marshals as a 4-byte BOOL, so dLastSyncTime starts at byte 4 and the record is
		/// 14 bytes long.
		/// </summary>
		public bool bOverdriveEnabled;

		public double dLastSyncTime;

		/// <summary>
		/// Both status chars are single Ansi bytes. Their value sets are listed in the type
		/// remarks.
		/// </summary>
		public char cSyncStatus;

		public char cLastOverdriveErrorCode;
	}
}
