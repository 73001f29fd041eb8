/*
 * Shows a modal message dialog with Yes, No and OK buttons built from a
 * MessageWindowConfiguration, and records the answer that closed it in MessageResult. The
 * constructor picks an owner. After InitializeComponent it pairs each ButtonStyle with its button,
 * applies templates and default flags, and hides buttons and assigns cancel behaviour per window
 * type. On load the text is formatted, and if a do-not-show-again key is set and an answer is
 * stored under the current user's registry, the window closes at once with that answer. On
 * closing, a ticked checkbox stores the answer. Static Show methods wrap construction, ShowDialog
 * and reading the result.
 */
using Microsoft.Win32;
using Sage.WPF.Controls.Controls.Windows;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Interop;

namespace Sage.WPF.Controls
{
    /// <summary>
    /// Interaction logic for MessageWindow.xaml
    /// </summary>
    public partial class MessageWindow : BaseWindow
    {
        /// <summary>
        /// Registry subkey under HKEY_CURRENT_USER\Software that holds one DWORD value per
        /// do-not-show-again key, with the key as the value name.
        /// </summary>
        private const string RegistryPathDoNotShowAgain = @"Sage\Line 50\DoNotShow\";
        /// <summary>
        /// Pairs each configured style with its button; filled once by ConstructButtonCollection
        /// and walked by UpdateButtonStyles.
        /// </summary>
        private readonly List<Tuple<ButtonStyle, Button>> Buttons = new List<Tuple<ButtonStyle, Button>>();

        // Message box to allow do not show again
        private readonly long MB_DONOTSHOWAGAIN = 0x04000000L;

        // Message buttons
        private readonly long IDOK = 0x00000001L;
        /// <summary>
        /// Button codes ORed with the do-not-show-again flag when saving; on load only IDYES and
        /// IDOK are matched, so IDNO and any other code read back as No.
        /// </summary>
        private readonly long IDYES = 0x00000006L;
        private readonly long IDNO = 0x00000007L;

        /// <summary>
        /// Keeps the low 16 bits of a stored value, dropping the flag bit so only the button code
        /// is compared. Example: Yes is stored as 0x04000000 | 6 = 0x04000006, and 0x04000006 &amp;
        /// 0xFFFF = 6, which matches IDYES.
        /// </summary>
        private long _actionMask = 0x0000FFFFL;

        /// <summary>
        /// Set only in the constructor; the members below read from it, and the constructor may
        /// write an active window it found back into its ParentWindow.
        /// </summary>
        public MessageWindowConfiguration MessageWindowConfiguration { get; private set; }

        /// <summary>
        /// The answer returned by the Show methods. SetupUi presets No for YesNo and YesNoOK
        /// windows, so closing without a button still yields No; clicks, key shortcuts and a stored
        /// registry answer overwrite it.
        /// </summary>
        public MessageResult MessageResult { get; private set; }

        /// <summary>
        /// The button last marked as default, either by a style with IsDefault or by
        /// DefaultMessageWindowButton; null when None was chosen or nothing was marked.
        /// </summary>
        public Button DefaultedButton { get; set; }

        /// <summary>
        /// Write-only; the Show methods set it in the object initializer, so it runs after the
        /// constructor's UpdateButtonStyles and can add a default on top of one chosen by a style.
        /// </summary>
        public DefaultMessageWindowButton DefaultMessageWindowButton
        {
            set => SetDefaultButton(value);
        }

        /// <summary>
        /// True only for non-empty hyperlink text.
        /// </summary>
        public bool ShowHyperLink => !string.IsNullOrEmpty(MessageWindowConfiguration.HyperLinkText);

        /// <summary>
        /// A non-empty DoNotShowAgainKey both shows the checkbox and turns on the registry lookup
        /// on load and the save on close.
        /// </summary>
        public bool ShowDoNotShowAgainCheckbox => !string.IsNullOrEmpty(MessageWindowConfiguration.DoNotShowAgainKey);

        /// <summary>
        /// Only a null configured text falls back to the resource string; an empty string is kept
        /// as it is.
        /// </summary>
        public string DoNotShowAgainText => MessageWindowConfiguration.DoNotShowAgainText ?? Properties.Resources.DoNotShowAgain;

        /// <summary>
        /// Read as the window closes; only when true is the answer written to the registry.
        /// </summary>
        public bool DoNotShowAgainSelected { get; set; }

        #region Initialization

        /// <summary>
        /// Must run after InitializeComponent, because the button fields are only assigned there,
        /// and before UpdateButtonStyles, which iterates this list in the order OK, No, Yes.
        /// </summary>
        private void ConstructButtonCollection()
        {
            Buttons.Add(new Tuple<ButtonStyle, Button>(MessageWindowConfiguration.OkButtonStyle, OKButton));
            Buttons.Add(new Tuple<ButtonStyle, Button>(MessageWindowConfiguration.NoButtonStyle, NoButton));
            Buttons.Add(new Tuple<ButtonStyle, Button>(MessageWindowConfiguration.YesButtonStyle, YesButton));
        }

        /// <summary>
        /// Standard-type styles keep the XAML template; a missing template resource leaves the
        /// button as it is rather than clearing its template.
        /// </summary>
        private void UpdateButtonStyles()
        {
            foreach (var button in Buttons)
            {
                // Standard styles skip the template lookup entirely; Action and Error each swap in
                // a named template from resources.
                if (button.Item1.ButtonStyleType != ButtonStyleType.Standard)
                {
                    if(button.Item1.ButtonStyleType == ButtonStyleType.Action)
                    {
                        // FindResource searches the window's resources and then the application's;
                        // the as cast yields null for a resource of another type, and the button
                        // then keeps its template.
                        ControlTemplate template = FindResource("ActionButtonTemplate") as ControlTemplate;
                        if (template != null)
                        {
                            button.Item2.Template = template;
                        }
                    }
                    else if(button.Item1.ButtonStyleType == ButtonStyleType.Error)
                    {
                        ControlTemplate template = FindResource("ErrorButtonTemplate") as ControlTemplate;
                        if (template != null)
                        {
                            button.Item2.Template = template;
                        }
                    }
                }
                // Checked for every style kind, so a Standard button can be default too; if
                // several styles set IsDefault, DefaultedButton ends as the last in list order,
                // Yes after No after OK.
                if (button.Item1.IsDefault)
                {
                    button.Item2.IsDefault = true;
                    DefaultedButton = button.Item2;
                }
            }
        }

        /// <summary>
        /// Handle escape button presses
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Window_KeyDown(object sender, KeyEventArgs e)
        {
            // Y answers Yes only in YesNo windows; in YesNoOK windows the key passes through. The
            // click handlers are called with null arguments, which they never read.
            if (e.Key == Key.Y && MessageWindowConfiguration.MessageWindowType == MessageWindowType.YesNo)
            {
                YesButton_Click(null, null);
                e.Handled = true;
            }

            // N and Escape answer No, again only for YesNo windows; for other types the key is
            // left unhandled here.
            if (e.Key == Key.N || e.Key == Key.Escape)
            {
                if (MessageWindowConfiguration.MessageWindowType == MessageWindowType.YesNo)
                {
                    NoButton_Click(null, null);
                    e.Handled = true;
                }
            }

            // Return is mapped to OK only for OK and YesNoOK windows, whichever button is marked
            // default.
            if (e.Key == Key.Return)
            {
                if (MessageWindowConfiguration.MessageWindowType == MessageWindowType.OK ||
                    MessageWindowConfiguration.MessageWindowType == MessageWindowType.YesNoOK)
                {
                    OkButton_Click(null, null);
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Each click handler records its answer before Close, so MessageWindow_Closing saves the
        /// final answer when the checkbox is ticked.
        /// </summary>
        private void YesButton_Click(object sender, RoutedEventArgs e)
        {
            MessageResult = MessageResult.Yes;
            Close();
        }

        private void NoButton_Click(object sender, RoutedEventArgs e)
        {
            MessageResult = MessageResult.No;
            Close();
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            MessageResult = MessageResult.OK;
            Close();
        }

        /// <summary>
        /// DragMove requires the left button to be down, so other buttons are ignored; this lets
        /// the user drag the window from any area that raises this handler.
        /// </summary>
        private void Window_MouseDown(object sender, MouseButtonEventArgs e)
        {
            if (e.ChangedButton == MouseButton.Left)
            {
                DragMove();
            }
        }

        private void SetupUi()
        {
            // GetIconPath builds the path from a folder chosen by DPI.DpiAsPath for this window
            // plus the file name for the configured icon.
            IconImage.Source =
                Resource.GetImageSourceFromResource($"/Resources/Icons/{MessageWindowIcon.GetIconPath(MessageWindowConfiguration.Icon, this)}");

            if (MessageWindowConfiguration.MessageWindowType == MessageWindowType.YesNo)
            {
                OKButton.Visibility = Visibility.Collapsed;
                // IsCancel makes Escape click No, and presetting No means closing by any other
                // route also reads as No.
                NoButton.IsCancel = true;
                MessageResult = MessageResult.No;
            }
            else if (MessageWindowConfiguration.MessageWindowType == MessageWindowType.OK)
            {
                YesButton.Visibility = Visibility.Collapsed;
                NoButton.Visibility = Visibility.Collapsed;
                // In OK windows the OK button is the cancel button, so Escape also answers OK; no
                // result is preset for this type.
                OKButton.IsCancel = true;
            }
            else if (MessageWindowConfiguration.MessageWindowType == MessageWindowType.YesNoOK)
            {
                YesButton.Visibility = Visibility.Visible;
                NoButton.Visibility = Visibility.Visible;
                OKButton.Visibility = Visibility.Visible;
                // YesNoOK keeps all three buttons and treats No as both the cancel button and the
                // preset answer.
                NoButton.IsCancel = true;
                MessageResult = MessageResult.No;
            }
        }

        /// <summary>
        /// Formats the text first, then may close straight away; a Close here ends ShowDialog, so
        /// the caller reads the stored answer from MessageResult as if a button had been clicked.
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            FormatAndSetMessageContent();
            AutomaticallyCloseIfDontShowAgainInUse();
        }

        /// <summary>
        /// Any int value under the configured key closes the window. A nonzero value is decoded
        /// into MessageResult, while zero closes with the result SetupUi preset; a missing value or
        /// a non-int type leaves the window open.
        /// </summary>
        private void AutomaticallyCloseIfDontShowAgainInUse()
        {
            if (ShowDoNotShowAgainCheckbox)
            {
                // Opens HKCU\Software for writing and creates the subkey path if absent, so the
                // lookup also works before anything was ever saved.
                using (RegistryKey hkcu = Registry.CurrentUser.OpenSubKey("Software", true))
                using (RegistryKey key = hkcu.CreateSubKey(RegistryPathDoNotShowAgain))
                {
                    var value = key.GetValue(MessageWindowConfiguration.DoNotShowAgainKey);

                    // DWORD data comes back as int; a missing value returns null and fails this
                    // test.
                    if (value is int messageResult)
                    {
                        if (messageResult != 0)
                        {
                            switch (MessageWindowConfiguration.MessageWindowType)
                            {
                                // For question windows the flag bit is masked off: IDYES gives
                                // Yes, IDOK gives OK, and anything else gives No. Example:
                                // 0x04000007 & 0xFFFF = 7, which matches neither, so the result is
                                // No.
                                case MessageWindowType.YesNo:
                                case MessageWindowType.YesNoOK:
                                    {
                                        long storedMessageResult = (messageResult & _actionMask);

                                        if (storedMessageResult == IDYES)
                                        {
                                            MessageResult = MessageResult.Yes;
                                        }
                                        else if (storedMessageResult == IDOK)
                                        {
                                            MessageResult = MessageResult.OK;
                                        }
                                        else
                                        {
                                            MessageResult = MessageResult.No;
                                        }

                                        break;
                                    }
                                // OK windows, and any other type, take OK whenever a nonzero value
                                // is stored.
                                default:
                                    {
                                        MessageResult = MessageResult.OK;
                                        break;
                                    }
                            }
                        }
                        // Close runs for zero as well, ending the dialog with whatever result was
                        // preset.
                        Close();
                    }
                }
            }
        }

        private void FormatAndSetMessageContent()
        {
            // MessageText is passed by ref, so the formatter may replace the control field itself,
            // not only its contents.
            MessageTextFormatter.FormatAndAddStringToControl(ref MessageText, MessageWindowConfiguration.Content);
        }

        #endregion

        #region Searchable Help

        /// <summary>
        /// Marks one button as default and records it. No case clears IsDefault on a button already
        /// defaulted by its style, so None only resets DefaultedButton.
        /// </summary>
        private void SetDefaultButton(DefaultMessageWindowButton defaultMessageWindowButton)
        {
            switch (defaultMessageWindowButton)
            {
                case DefaultMessageWindowButton.YesButton:
                    DefaultedButton = YesButton;
                    YesButton.IsDefault = true;
                    break;

                case DefaultMessageWindowButton.NoButton:
                    DefaultedButton = NoButton;
                    NoButton.IsDefault = true;
                    break;

                case DefaultMessageWindowButton.OkButton:
                    DefaultedButton = OKButton;
                    OKButton.IsDefault = true;
                    break;

                case DefaultMessageWindowButton.None:
                    DefaultedButton = null;
                    break;
            }
        }

        #endregion

        #region Ctor and Factory Creation

        /// <summary>
        /// Owner choice: an active ParentWindow from the configuration comes first, then a native
        /// handle. Otherwise the application's active window is looked up and stored back into the
        /// configuration, and if none is found the window centres on the screen. An inactive
        /// ParentWindow is passed over.
        /// </summary>
        public MessageWindow(MessageWindowConfiguration messageWindowConfiguration, IntPtr? parent = null)
        {
            MessageWindowConfiguration = messageWindowConfiguration;

            if (messageWindowConfiguration.ParentWindow != null && messageWindowConfiguration.ParentWindow.IsActive)
            {
                Owner = messageWindowConfiguration.ParentWindow;
            }
            else if (parent != null)
            {
                // WindowInteropHelper sets a native owner handle for hosts that have no WPF Window
                // object.
                WindowInteropHelper interopHelper = new WindowInteropHelper(this);
                interopHelper.Owner = parent.Value;
            }
            else
            {
                // Application.Current is null outside a WPF application, and the null-conditional
                // then leaves ParentWindow null; with no active window SingleOrDefault also yields
                // null.
                messageWindowConfiguration.ParentWindow = System.Windows.Application.Current?.Windows.OfType<Window>().SingleOrDefault(x => x.IsActive);
                if (messageWindowConfiguration.ParentWindow != null)
                {
                    Owner = messageWindowConfiguration.ParentWindow;
                }
                else
                {
                    WindowStartupLocation = System.Windows.WindowStartupLocation.CenterScreen;
                }
            }


            // A missing HelpID becomes topic 0.
            HelpTopicID = messageWindowConfiguration.HelpID ?? 0;
            // Escape handling in the base class is turned off; here Escape is handled by
            // Window_KeyDown and the IsCancel buttons instead.
            HandleEscapeKeyDown = false;

            // The three calls below use button fields that InitializeComponent assigns, so they
            // must follow it in this order.
            InitializeComponent();

            ConstructButtonCollection();
            UpdateButtonStyles();
            SetupUi();
        }

        /// <summary>
        /// The parent travels in the configuration, so the constructor uses it as owner only if
        /// that window is active, and otherwise falls back to the handle or active-window search.
        /// </summary>
        public static MessageResult ShowMessage(string caption, string message, MessageWindowIcon.Type icon,
            MessageWindowType messageWindowType, DefaultMessageWindowButton defaultButton = DefaultMessageWindowButton.None, Window parent = null)
        {
            MessageWindow messageWindow = new MessageWindow(new MessageWindowConfiguration
            {
                Content = message,
                Caption = caption,
                Icon = icon,
                MessageWindowType = messageWindowType,
                ParentWindow = parent
            })
            {
                DefaultMessageWindowButton = defaultButton
            };
            // ShowDialog blocks until Close, so MessageResult holds the final answer when it is
            // read.
            messageWindow.ShowDialog();
            return messageWindow.MessageResult;
        }

        /// <summary>
        /// The configuration carries no ParentWindow, so the constructor's active-window fallback
        /// runs first and the element then supplies the owner at ShowDialog.
        /// </summary>
        public static MessageResult ShowMessage(string caption, string message, MessageWindowIcon.Type icon,
            MessageWindowType messageWindowType, FrameworkElement parent, DefaultMessageWindowButton defaultButton = DefaultMessageWindowButton.None)
        {
            MessageWindow messageWindow = new MessageWindow(new MessageWindowConfiguration
            {
                Content = message,
                Caption = caption,
                Icon = icon,
                MessageWindowType = messageWindowType,
            })
            {
                DefaultMessageWindowButton = defaultButton
            };
            // Uses the ShowDialog overload of BaseWindow that takes an element.
            messageWindow.ShowDialog(parent);
            return messageWindow.MessageResult;
        }

        /// <summary>
        /// This is for displaying message on Child Forms for which you don't have Window information
        /// similar to FrmRecord
        /// Try to avoid this method for new forms
        /// if we can get windows information for your child control then you should used first method to display message
        /// </summary>
        /// <param name="caption"></param>
        /// <param name="message"></param>
        /// <param name="icon"></param>
        /// <param name="messageWindowType"></param>
        /// <param name="defaultButton"></param>
        /// <param name="parent"></param>
        /// <returns></returns>
        public static MessageResult ShowMessage(string caption, string message, MessageWindowIcon.Type icon,
        MessageWindowType messageWindowType, IntPtr? parent, DefaultMessageWindowButton defaultButton = DefaultMessageWindowButton.None)
        {
            // The handle is not given to the constructor, so its active-window fallback runs
            // first; a non-null handle then sets the native owner before the dialog opens, and a
            // null handle keeps the fallback's choice.
            MessageWindow messageWindow = new MessageWindow(new MessageWindowConfiguration
            {
                Content = message,
                Caption = caption,
                Icon = icon,
                MessageWindowType = messageWindowType,
            })
            {
                DefaultMessageWindowButton = defaultButton
            };

            if (parent != null)
            {
                var interopHelper = new WindowInteropHelper(messageWindow);
                interopHelper.Owner = parent.Value;
            }

            messageWindow.ShowDialog();
            return messageWindow.MessageResult;
        }

        /// <summary>
        /// YesNo error dialog whose Yes button uses the Error template; the captions are plain
        /// "Yes" and "No", without the underscore access keys of the default styles.
        /// </summary>
        public static MessageResult ShowErrorQuestionMessage(string caption, string message, DefaultMessageWindowButton defaultButton = DefaultMessageWindowButton.None, Window parent = null)
        {
            MessageWindow messageWindow = new MessageWindow(new MessageWindowConfiguration
            {
                Content = message,
                Caption = caption,
                Icon = MessageWindowIcon.Type.Error,
                MessageWindowType = MessageWindowType.YesNo,
                NoButtonStyle = new ButtonStyle
                {
                    Content = "No"
                },
                YesButtonStyle = new ButtonStyle
                {
                    Content = "Yes",
                    ButtonStyleType = ButtonStyleType.Error
                },
                ParentWindow = parent
            })
            {
                DefaultMessageWindowButton = defaultButton
            };
            messageWindow.ShowDialog();
            return messageWindow.MessageResult;
        }

        /// <summary>
        /// Same dialog as the overload above, but the owner comes from the element passed to
        /// ShowDialog.
        /// </summary>
        public static MessageResult ShowErrorQuestionMessage(string caption, string message,
            FrameworkElement parent, DefaultMessageWindowButton defaultButton = DefaultMessageWindowButton.None)
        {
            MessageWindow messageWindow = new MessageWindow(new MessageWindowConfiguration
            {
                Content = message,
                Caption = caption,
                Icon = MessageWindowIcon.Type.Error,
                MessageWindowType = MessageWindowType.YesNo,
                NoButtonStyle = new ButtonStyle
                {
                    Content = "No"
                },
                YesButtonStyle = new ButtonStyle
                {
                    Content = "Yes",
                    ButtonStyleType = ButtonStyleType.Error
                }
            })
            {
                DefaultMessageWindowButton = defaultButton
            };
            messageWindow.ShowDialog(parent);
            return messageWindow.MessageResult;
        }

        /// <summary>
        /// Error icon with an Action-templated Yes button, unlike ShowErrorQuestionMessage, which
        /// uses the Error template.
        /// </summary>
        public static MessageResult ShowErrorInfoQuestionMessage(string caption, string message, DefaultMessageWindowButton defaultButton = DefaultMessageWindowButton.None, Window parent = null)
        {
            MessageWindow messageWindow = new MessageWindow(new MessageWindowConfiguration
            {
                Content = message,
                Caption = caption,
                Icon = MessageWindowIcon.Type.Error,
                MessageWindowType = MessageWindowType.YesNo,
                NoButtonStyle = new ButtonStyle
                {
                    Content = "No"
                },
                YesButtonStyle = new ButtonStyle
                {
                    Content = "Yes",
                    ButtonStyleType = ButtonStyleType.Action
                },
                ParentWindow = parent
            })
            {
                DefaultMessageWindowButton = defaultButton
            };
            messageWindow.ShowDialog();
            return messageWindow.MessageResult;
        }

        /// <summary>
        /// Information-icon question with an Action-templated Yes button; the owner travels in the
        /// configuration.
        /// </summary>
        public static MessageResult ShowInfoQuestionMessage(string caption, string message, DefaultMessageWindowButton defaultButton = DefaultMessageWindowButton.None, Window parent = null)
        {
            MessageWindow messageWindow = new MessageWindow(new MessageWindowConfiguration
            {
                Content = message,
                Caption = caption,
                Icon = MessageWindowIcon.Type.Information,
                MessageWindowType = MessageWindowType.YesNo,
                NoButtonStyle = new ButtonStyle
                {
                    Content = "No"
                },
                YesButtonStyle = new ButtonStyle
                {
                    Content = "Yes",
                    ButtonStyleType = ButtonStyleType.Action
                },
                ParentWindow = parent
            })
            {
                DefaultMessageWindowButton = defaultButton
            };
            messageWindow.ShowDialog();
            return messageWindow.MessageResult;
        }

        /// <summary>
        /// Element-owned variant whose captions come from resource strings rather than literals.
        /// </summary>
        public static MessageResult ShowInfoQuestionMessage(string caption, string message, FrameworkElement parent, DefaultMessageWindowButton defaultButton = DefaultMessageWindowButton.None)
        {
            MessageWindow messageWindow = new MessageWindow(new MessageWindowConfiguration
            {
                Content = message,
                Caption = caption,
                Icon = MessageWindowIcon.Type.Information,
                MessageWindowType = MessageWindowType.YesNo,
                NoButtonStyle = new ButtonStyle
                {
                    Content = Properties.Resources.NoButton
                },
                YesButtonStyle = new ButtonStyle
                {
                    Content = Properties.Resources.YesButton,
                    ButtonStyleType = ButtonStyleType.Action
                }
            })
            {
                DefaultMessageWindowButton = defaultButton
            };
            messageWindow.ShowDialog(parent);
            return messageWindow.MessageResult;
        }

        /// <summary>
        /// The caller supplies both button styles, so the default button comes only from their
        /// IsDefault flags; DefaultMessageWindowButton is never set here.
        /// </summary>
        public static MessageResult ShowRetryableWarningMessage(string caption, string message, ButtonStyle yesButton, ButtonStyle noButton, Window parent = null)
        {
            MessageWindow messageWindow = new MessageWindow(new MessageWindowConfiguration
            {
                Content = message,
                Caption = caption,
                Icon = MessageWindowIcon.Type.Warning,
                MessageWindowType = MessageWindowType.YesNo,
                YesButtonStyle = yesButton,
                NoButtonStyle = noButton,
                ParentWindow = parent
            });

            messageWindow.ShowDialog();
            return messageWindow.MessageResult;
        }

        /// <summary>
        /// Same as ShowRetryableWarningMessage but with the error icon.
        /// </summary>
        public static MessageResult ShowYesNoErrorMessage(string caption, string message, ButtonStyle yesButton, ButtonStyle noButton, Window parent = null)
        {
            MessageWindow messageWindow = new MessageWindow(new MessageWindowConfiguration
            {
                Content = message,
                Caption = caption,
                Icon = MessageWindowIcon.Type.Error,
                MessageWindowType = MessageWindowType.YesNo,
                YesButtonStyle = yesButton,
                NoButtonStyle = noButton,
                ParentWindow = parent
            });

            messageWindow.ShowDialog();
            return messageWindow.MessageResult;
        }

        #endregion

        #region IPayroll_Do_Not_Show_Again

        /// <summary>
        /// Runs as the window closes, including the automatic close after a registry lookup, so
        /// every way of closing reaches the save step.
        /// </summary>
        private void MessageWindow_Closing(object sender, CancelEventArgs e)
        {
            SaveDontShowAgainStatus();
        }

        /// <summary>
        /// Stores MB_DONOTSHOWAGAIN ORed with the current answer's code. Example: No gives
        /// 0x04000000 | 7 = 0x04000007, which the next load masks to 7 and reads as No; OK, Cancel
        /// and any other answer store IDOK.
        /// </summary>
        private void SaveDontShowAgainStatus()
        {
            if (DoNotShowAgainSelected)
            {
                using (RegistryKey hkcu = Registry.CurrentUser.OpenSubKey("Software", true))
                using (RegistryKey key = hkcu.CreateSubKey(RegistryPathDoNotShowAgain))
                {
                    long valueToStore = MB_DONOTSHOWAGAIN;
                    switch (MessageResult)
                    {
                        case MessageResult.Yes:
                            valueToStore |= IDYES;
                            break;

                        case MessageResult.No:
                            valueToStore |= IDNO;
                            break;

                        default:
                            valueToStore |= IDOK;
                            break;
                    }

                    // Written as a DWORD so the next load sees an int; the long fits because the
                    // flag plus any code stays below 2^31.
                    key.SetValue(MessageWindowConfiguration.DoNotShowAgainKey, valueToStore, RegistryValueKind.DWord);
                }
            }
        }

        #endregion
    }
}
