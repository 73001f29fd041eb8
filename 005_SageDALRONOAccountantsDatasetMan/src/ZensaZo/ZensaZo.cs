namespace ZensaZo
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// TypeIdentifier lets this delegate stand in for the COM type with the same GUID and name, so
    /// the GUID and the full name must stay as written.
    /// </summary>
    [TypeIdentifier("04668633-423b-11d2-810b-00e029174409", "ZensaZo._IBackupEvents_SetProgressEventHandler")]
    public delegate bool _IBackupEvents_SetProgressEventHandler(int Max, int Progress);

    /// <summary>
    /// The text is marshalled as a BSTR to match the COM event signature.
    /// </summary>
    [TypeIdentifier("04668633-423b-11d2-810b-00e029174409", "ZensaZo._IBackupEvents_SetProgressTextEventHandler")]
    public delegate bool _IBackupEvents_SetProgressTextEventHandler([MarshalAs(UnmanagedType.BStr)] string Text);
}
