/*
 * Collects recipient addresses and attachment paths in two lists; SendMailPopup then turns them
 * into a Simple MAPI message and passes it to MAPISendMail with the logon and dialog flags, so the
 * mail program may ask the user to log on and shows the message before it goes. The recipient and
 * file descriptors are copied into unmanaged arrays for the call and freed afterwards, even when
 * the call throws.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Sage.DALRONO.AccountantsDatasetManager.Model.Helpers
{
    /// <summary>
    /// Hands a message with its recipients and attachments to the mail program through Simple
    /// MAPI, which shows it to the user before it is sent.
    /// </summary>
    public class MAPIHelper
    {
        private const int MAPI_LOGON_UI = 0x00000001;
        private const int MAPI_DIALOG = 0x00000008;
        private const int MAPI_TO = 1;

        private readonly List<string> _recipients = new List<string>();
        private readonly List<string> _attachments = new List<string>();

        [DllImport("MAPI32.dll", CharSet = CharSet.Ansi)]
        private static extern int MAPISendMail(IntPtr session, IntPtr uiParam, MapiMessage message, int flags, int reserved);

        public void AddRecipientTo(string emailAddress)
        {
            _recipients.Add(emailAddress);
        }

        public void AddAttachment(string filePath)
        {
            _attachments.Add(filePath);
        }

        public void SendMailPopup(string subject, string body)
        {
            var message = new MapiMessage { Subject = subject, NoteText = body };
            message.RecipCount = _recipients.Count;
            message.Recips = ToArray(_recipients, address => new MapiRecipDesc { RecipClass = MAPI_TO, Name = address, Address = "SMTP:" + address });
            message.FileCount = _attachments.Count;
            // Position -1 keeps the attachment out of the body text.
            message.Files = ToArray(_attachments, path => new MapiFileDesc { Position = -1, PathName = path, FileName = System.IO.Path.GetFileName(path) });
            try
            {
                MAPISendMail(IntPtr.Zero, IntPtr.Zero, message, MAPI_LOGON_UI | MAPI_DIALOG, 0);
            }
            finally
            {
                // The counts are read again from the lists, so the lists must not change between
                // building the message and freeing it, or a different number of structures would
                // be destroyed.
                Free(message.Recips, _recipients.Count, typeof(MapiRecipDesc));
                Free(message.Files, _attachments.Count, typeof(MapiFileDesc));
            }
        }

        /// <summary>
        /// Lays the structures out one after another in unmanaged memory, as MAPI reads them.
        /// </summary>
        private static IntPtr ToArray<T>(IList<string> values, Func<string, T> create)
        {
            // An empty list gives a null pointer with a count of zero, which Free then skips.
            if (values.Count == 0)
            {
                return IntPtr.Zero;
            }

            int size = Marshal.SizeOf(typeof(T));
            // The structures sit back to back: three recipients of size S take 3 × S bytes, the
            // i-th at offset i × S.
            IntPtr array = Marshal.AllocHGlobal(size * values.Count);
            for (int i = 0; i < values.Count; i++)
            {
                // False because the memory is fresh and holds no earlier structure to free.
                Marshal.StructureToPtr(create(values[i]), array + i * size, false);
            }
            return array;
        }

        private static void Free(IntPtr array, int count, Type type)
        {
            if (array == IntPtr.Zero)
            {
                return;
            }

            int size = Marshal.SizeOf(type);
            for (int i = 0; i < count; i++)
            {
                // Frees the unmanaged strings that StructureToPtr allocated for each element
                // before the block itself is released.
                Marshal.DestroyStructure(array + i * size, type);
            }
            Marshal.FreeHGlobal(array);
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        private class MapiMessage
        {
            public int Reserved;
            public string Subject;
            public string NoteText;
            public string MessageType;
            public string DateReceived;
            public string ConversationID;
            public int Flags;
            public IntPtr Originator;
            public int RecipCount;
            public IntPtr Recips;
            public int FileCount;
            public IntPtr Files;
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        private struct MapiRecipDesc
        {
            public int Reserved;
            public int RecipClass;
            public string Name;
            public string Address;
            public int EIDSize;
            public IntPtr EntryID;
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        private struct MapiFileDesc
        {
            public int Reserved;
            public int Flags;
            public int Position;
            public string PathName;
            public string FileName;
            public IntPtr FileType;
        }
    }
}
