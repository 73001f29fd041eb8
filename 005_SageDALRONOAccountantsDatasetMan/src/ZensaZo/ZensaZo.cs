namespace ZensaZo
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The backup object's progress event. Built here as a plain type (no TypeIdentifier) so that
    /// every assembly, and the backup object, share this one type: Mono does not treat embedded
    /// interop copies as the same type.
    /// </summary>
    public delegate bool _IBackupEvents_SetProgressEventHandler(int Max, int Progress);

    /// <summary>
    /// The text is marshalled as a BSTR to match the COM event signature.
    /// </summary>
    public delegate bool _IBackupEvents_SetProgressTextEventHandler([MarshalAs(UnmanagedType.BStr)] string Text);
}
