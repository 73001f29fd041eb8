/*
 * Translates between Win32 message box values and this library's types: style bits become a window
 * type and an icon, and a MessageResult becomes a Win32 result code. Each conversion masks the
 * relevant bit field and falls back to a fixed default for unmatched values.
 */
using System;

namespace Sage.WPF.Controls

{
    /// <summary>
    /// This class helps to convert between MessageResult (defined by us), Win32-MB style and Win32-MB result
    /// </summary>

    public class Win32MessageBoxStyleHelper
    {
        /// <summary>
        /// Any result not listed maps to IDOK, the initial value.
        /// </summary>
        public static Win32MBResult ConvertMessageResultToWin32MBResult(MessageResult messageResult)
        {
            Win32MBResult win32MessageResult = Win32MBResult.IDOK;
            switch (messageResult)
            {
                case MessageResult.Cancel:
                    win32MessageResult = Win32MBResult.IDCANCEL;
                    break;

                case MessageResult.No:
                    win32MessageResult = Win32MBResult.IDNO;
                    break;

                case MessageResult.Yes:
                    win32MessageResult = Win32MBResult.IDYES;
                    break;

                case MessageResult.OK:
                    win32MessageResult = Win32MBResult.IDOK;
                    break;
            }
            return win32MessageResult;
        }

        /// <summary>
        /// Only the low four bits are compared. Example: 0x24 &amp; 0x0F = 4, which is MB_YESNO, so
        /// the window is YesNo; every other button set, including OKCANCEL and YESNOCANCEL, becomes
        /// an OK window.
        /// </summary>
        public static MessageWindowType ConvertWin32MBStyleToMessageWindowType(int iStyle)
        {
            MessageWindowType msgWindowType = MessageWindowType.OK;
            int iBitmaskToMonitor = iStyle & (int)Win32MBStyle.MB_TYPEMASK;
            switch (iBitmaskToMonitor)
            {
                case (int)Win32MBStyle.MB_YESNO:
                    msgWindowType = MessageWindowType.YesNo;
                    break;

                case (int)Win32MBStyle.MB_OK:
                    msgWindowType = MessageWindowType.OK;
                    break;
            }

            return msgWindowType;
        }

        /// <summary>
        /// Only bits 4 to 7 are compared. Example: 0x24 &amp; 0xF0 = 0x20, giving Question; a style
        /// with no icon bits, or with an unlisted value, falls back to Error.
        /// </summary>
        public static MessageWindowIcon.Type ConvertWin32MBStyleToMessageWindowIconType(int iStyle)
        {
            MessageWindowIcon.Type msgWindowIconType = MessageWindowIcon.Type.Error;
            int iBitmaskToMonitor = iStyle & (int)Win32MBIcon.MB_ICONMASK;
            switch (iBitmaskToMonitor)
            {
                case (int)Win32MBIcon.MB_ICONINFORMATION:
                    msgWindowIconType = MessageWindowIcon.Type.Information;
                    break;

                case (int)Win32MBIcon.MB_ICONWARNING:
                    msgWindowIconType = MessageWindowIcon.Type.Warning;
                    break;

                case (int)Win32MBIcon.MB_ICONQUESTION:
                    msgWindowIconType = MessageWindowIcon.Type.Question;
                    break;

                case (int)Win32MBIcon.MB_ICONERROR:
                    msgWindowIconType = MessageWindowIcon.Type.Error;
                    break;
            }

            return msgWindowIconType;
        }

        /// <summary>
        /// Button-set values sit in the low four bits selected by MB_TYPEMASK; MB_HELP lies outside
        /// that mask and is never compared.
        /// </summary>
        public enum Win32MBStyle : int
        {
            MB_TYPEMASK = 0x0000000F,
            MB_ABORTRETRYIGNORE = 0x00000002,
            MB_CANCELTRYCONTINUE = 0x00000006,
            MB_HELP = 0x00004000,
            MB_OK = 0x00000000,
            MB_OKCANCEL = 0x00000001,
            MB_RETRYCANCEL = 0x00000005,
            MB_YESNO = 0x00000004,
            MB_YESNOCANCEL = 0x00000003,
        }

        /// <summary>
        /// Several names share one value, so the WARNING, INFORMATION and ERROR cases also match
        /// EXCLAMATION, ASTERISK, STOP and HAND.
        /// </summary>
        public enum Win32MBIcon : int
        {
            MB_ICONMASK = 0x000000F0,
            MB_ICONEXCLAMATION = 0x00000030,
            MB_ICONWARNING = 0x00000030,
            MB_ICONINFORMATION = 0x00000040,
            MB_ICONASTERISK = 0x00000040,
            MB_ICONQUESTION = 0x00000020,
            MB_ICONSTOP = 0x00000010,
            MB_ICONERROR = 0x00000010,
            MB_ICONHAND = 0x00000010,
        }

        /// <summary>
        /// Result codes handed back to Win32 callers; the conversion above produces only IDOK,
        /// IDCANCEL, IDNO and IDYES.
        /// </summary>
        public enum Win32MBResult : int
        {
            IDABORT = 3,
            IDCANCEL = 2,
            IDCONTINUE = 11,
            IDIGNORE = 5,
            IDNO = 7,
            IDOK = 1,
            IDRETRY = 4,
            IDTRYAGAIN = 10,
            IDYES = 6,
        }
    }
}
