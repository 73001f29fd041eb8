/*
 * Declares COM-interop delegate types for a backup component's progress events. One receives
 * status text marshalled as a BSTR, and the other receives a maximum and a current progress count.
 * Both return a bool.
 */
namespace ZensaZo
{
    using System.Runtime.InteropServices;

    [TypeIdentifier("04668633-423b-11d2-810b-00e029174409", "ZensaZo._IBackupEvents_SetProgressTextEventHandler")]
    public delegate bool _IBackupEvents_SetProgressTextEventHandler([MarshalAs(UnmanagedType.BStr)] string Text);

    [TypeIdentifier("04668633-423b-11d2-810b-00e029174409", "ZensaZo._IBackupEvents_SetProgressEventHandler")]
    public delegate bool _IBackupEvents_SetProgressEventHandler(int Max, int Progress);
}
