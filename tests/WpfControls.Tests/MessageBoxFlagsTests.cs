using Sage.WPF.Controls;
using Xunit;
using static Sage.WPF.Controls.Win32MessageBoxStyleHelper;

namespace WpfControls.Tests
{
    /// <summary>
    /// Win32MessageBoxHandler shows a native MessageBox call as a MessageWindow: the flags choose
    /// the window's buttons and icon, and the button pressed goes back as the native result.
    /// </summary>
    public class MessageBoxFlagsTests
    {
        [Theory]
        [InlineData(0x24, MessageWindowType.YesNo, MessageWindowIcon.Type.Question)]     // MB_YESNO | MB_ICONQUESTION
        [InlineData(0x30, MessageWindowType.OK, MessageWindowIcon.Type.Warning)]         // MB_OK | MB_ICONWARNING
        [InlineData(0x41, MessageWindowType.OK, MessageWindowIcon.Type.Information)]     // MB_OKCANCEL shows OK only
        [InlineData(0x14, MessageWindowType.YesNo, MessageWindowIcon.Type.Error)]        // MB_YESNO | MB_ICONERROR
        [InlineData(0x03, MessageWindowType.OK, MessageWindowIcon.Type.Error)]           // no icon: error
        public void MessageBoxFlagsChooseButtonsAndIcon(int flags, MessageWindowType buttons, MessageWindowIcon.Type icon)
        {
            Assert.Equal(buttons, ConvertWin32MBStyleToMessageWindowType(flags));
            Assert.Equal(icon, ConvertWin32MBStyleToMessageWindowIconType(flags));
        }

        [Theory]
        [InlineData(MessageResult.Yes, 6)]
        [InlineData(MessageResult.No, 7)]
        [InlineData(MessageResult.OK, 1)]
        [InlineData(MessageResult.Cancel, 2)]
        public void ButtonPressedIsReturnedAsTheNativeResult(MessageResult result, int native)
        {
            Assert.Equal(native, (int)ConvertMessageResultToWin32MBResult(result));
        }
    }
}
