/*
 * A modal message dialog with an icon, up to three buttons and an optional list of detailed
 * messages. Each static Show helper builds a configuration, constructs the window, blocks in
 * ShowDialog and then reads MessageResult, which the Yes and No click handlers set before closing.
 * The constructor resolves an owner, loads the XAML and pairs each button with its configured
 * style. It then applies the Action and Error templates, and finally picks the icon and the
 * visible buttons for the window type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Sage.WPF.Controls
{
    /// <summary>
    /// Interaction logic for ExpandableMessageWindow.xaml
    /// </summary>
    public partial class ExpandableMessageWindow : Window
    {
        /// <summary>
        /// The buttons to set the style of, MessageWindow defaults to NORMAL style
        /// </summary>
        private List<Tuple<ButtonStyle, Button>> Buttons;

        /// <summary>
        /// The message window configuration used to construct this instance.
        /// </summary>
        public ExpandableMessageWindowConfiguration MessageWindowConfiguration { get; private set; }

        /// <summary>
        /// The result of the window, when closed this property will contain the result of the buttons
        /// </summary>
        public MessageResult MessageResult { get; private set; }

        /// <summary>
        /// Default constructor needed for Blend
        /// </summary>
        public ExpandableMessageWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Constructor for ExpandableMessageWindow accepting a MessageWindowConfiguration
        /// </summary>
        public ExpandableMessageWindow(ExpandableMessageWindowConfiguration messageWindowConfiguration)
        {
            // The configuration is kept because ShowHyperLink, ShowDetails and the setup steps all
            // read it after construction.
            MessageWindowConfiguration = messageWindowConfiguration;

            if (messageWindowConfiguration.ParentWindow != null)
            {
                Owner = messageWindowConfiguration.ParentWindow;
            }
            else
            {
                // With no parent given, the application's single active window becomes the owner
                // and is also written back into the configuration. If none is active, or there is
                // no current application, the window has no owner.
                messageWindowConfiguration.ParentWindow = System.Windows.Application.Current?.Windows.OfType<Window>().SingleOrDefault(x => x.IsActive);
                if (messageWindowConfiguration.ParentWindow != null)
                {
                    Owner = messageWindowConfiguration.ParentWindow;
                }
            }

            // InitializeComponent must come before the button steps below, because it creates
            // OKButton, YesButton, NoButton and IconImage.
            InitializeComponent();

            // Without an owner the dialog centres itself on the screen.
            if (Owner == null)
            {
                WindowStartupLocation = WindowStartupLocation.CenterScreen;
            }

            Title = messageWindowConfiguration.Title;

            // Order matters: UpdateButtonStyles iterates the list that ConstructButtonCollection
            // builds, and SetupUi then hides buttons according to the window type.
            ConstructButtonCollection();
            UpdateButtonStyles();
            SetupUi();
        }


        /// <summary>
        /// Override of native WPF method.  This is used to remove the window icon from the native window message box when used
        /// as a lightweight window host.
        /// </summary>
        protected override void OnSourceInitialized(EventArgs e)
        {
            // Strips the icon as soon as the native window handle exists, before the window is
            // first shown.
            IconlessWindow.RemoveIcon(this);
        }

        /// <summary>
        /// Basic Show Message Window.
        /// </summary>
        public static MessageResult ShowMessages(string caption, string message, IList<string> detailedMessages, Window parent=null)
        {
            // Error icon with a single OK button and no hyperlink. ShowDialog blocks until the
            // window closes, and the result is then read from the closed instance.
            var messageWindow = new ExpandableMessageWindow(new ExpandableMessageWindowConfiguration
            {
                Content = message,
                Caption = caption,
                Icon = MessageWindowIcon.Type.Error,
                MessageWindowType = MessageWindowType.OK,
                DetailedMessages = detailedMessages,
                ParentWindow = parent
            });

            messageWindow.ShowDialog();

            return messageWindow.MessageResult;
        }

        /// <summary>
        /// Shows an error message with detailed messages and a single button.
        /// </summary>
        public static MessageResult ShowDetailedErrorMessageOneButton(string caption, string message, string hyperlinkText, string hyperLinkNumber, IList<string> detailedMessage, ButtonStyle okButton, Window parent = null)
        {
            // Like ShowMessages, but with a styled OK button and the hyperlink text and number
            // passed through the configuration.
            var messageWindow = new ExpandableMessageWindow(new ExpandableMessageWindowConfiguration
            {
                Content = message,
                Caption = caption,
                Icon = MessageWindowIcon.Type.Error,
                MessageWindowType = MessageWindowType.OK,
                OkButtonStyle = okButton,
                HyperLinkText = hyperlinkText,
                HyperLinkNumber = hyperLinkNumber,
                DetailedMessages = detailedMessage,
                ParentWindow = parent
            });
            messageWindow.ShowDialog();

            return messageWindow.MessageResult;
        }

        public static MessageResult ShowDetailedErrorMessageTwoButtons(string caption, string message, string hyperlinkText, string hyperLinkNumber, IList<string> detailedMessage, ButtonStyle yesButton, ButtonStyle noButton, Window parent = null)
        {
            // YesNo type: the OK button is collapsed, and MessageResult becomes Yes or No
            // depending on which button is clicked, with Esc acting as No.
            var messageWindow = new ExpandableMessageWindow(new ExpandableMessageWindowConfiguration
            {
                Content = message,
                Caption = caption,
                Icon = MessageWindowIcon.Type.Error,
                MessageWindowType = MessageWindowType.YesNo,
                YesButtonStyle = yesButton,
                NoButtonStyle = noButton,
                HyperLinkText = hyperlinkText,
                HyperLinkNumber = hyperLinkNumber,
                DetailedMessages = detailedMessage,
                ParentWindow = parent
            });
            messageWindow.ShowDialog();

            return messageWindow.MessageResult;
        }

        public static MessageResult ShowDetailedWarningMessageOneButton(string caption, string message, string hyperlinkText, string hyperLinkNumber, IList<string> detailedMessage, ButtonStyle okButton, Window parent = null)
        {
            // Same as the one-button error helper except for the warning icon.
            var messageWindow = new ExpandableMessageWindow(new ExpandableMessageWindowConfiguration
            {
                Content = message,
                Caption = caption,
                Icon = MessageWindowIcon.Type.Warning,
                MessageWindowType = MessageWindowType.OK,
                OkButtonStyle = okButton,
                HyperLinkText = hyperlinkText,
                HyperLinkNumber = hyperLinkNumber,
                DetailedMessages = detailedMessage,
                ParentWindow = parent
            });
            messageWindow.ShowDialog();

            return messageWindow.MessageResult;
        }


        public bool ShowHyperLink
        {
            get
            {
                // The hyperlink is shown whenever link text is present, whatever the link number.
                return !String.IsNullOrEmpty(MessageWindowConfiguration.HyperLinkText);
            }
        }
        public bool ShowDetails
        {
            get
            {
                // Details show only when at least one entry is neither null nor empty. For
                // example, a list holding one empty string and one null gives false, as does a
                // null list.
                if (MessageWindowConfiguration.DetailedMessages != null)
                {
                    return MessageWindowConfiguration.DetailedMessages.Any(m => !string.IsNullOrEmpty(m));
                }
                else return false;
            }
        }

        private void ConstructButtonCollection()
        {
            // Each button is paired with its configured style, in the order OK, No, Yes.
            Buttons = new List<Tuple<ButtonStyle, Button>>
            {
                new Tuple<ButtonStyle, Button>(MessageWindowConfiguration.OkButtonStyle, OKButton),
                new Tuple<ButtonStyle, Button>(MessageWindowConfiguration.NoButtonStyle, NoButton),
                new Tuple<ButtonStyle, Button>(MessageWindowConfiguration.YesButtonStyle, YesButton),
            };
        }

        private void UpdateButtonStyles()
        {
            foreach (var tuple in Buttons)
            {
                // Standard buttons keep their XAML template. Any style type other than Action or
                // Error is also left unchanged.
                if (tuple.Item1.ButtonStyleType != ButtonStyleType.Standard)
                {
                    // Action and Error replace the button's template with one looked up by key
                    // from the window's resources.
                    if (tuple.Item1.ButtonStyleType == ButtonStyleType.Action)
                    {
                        var actionStyle = FindResource("ActionButtonTemplate") as ControlTemplate;
                        if (actionStyle != null)
                        {
                            tuple.Item2.Template = actionStyle;
                        }
                    }
                    else if (tuple.Item1.ButtonStyleType == ButtonStyleType.Error)
                    {
                        var errorStyle = FindResource("ErrorButtonTemplate") as ControlTemplate;
                        if (errorStyle != null)
                        {
                            tuple.Item2.Template = errorStyle;
                        }
                    }
                }
            }
        }

        #region Event Handlers

        private void YesButton_Click(object sender, RoutedEventArgs e)
        {
            // Set before Close so the caller reading MessageResult after ShowDialog returns sees
            // the choice.
            MessageResult = MessageResult.Yes;
            Close();
        }

        private void NoButton_Click(object sender, RoutedEventArgs e)
        {
            MessageResult = MessageResult.No;
            Close();
        }

        private void Window_MouseDown(object sender, MouseButtonEventArgs e)
        {
            if (e.ChangedButton == MouseButton.Left)
            {
                // Lets the user move the window by pressing the left button anywhere that raises
                // this handler.
                DragMove();
            }
        }

        #endregion
    
        private void SetupUi()
        {
            // The icon file name comes from the configured icon type and is loaded from the
            // Resources/Icons folder.
            var relativeIconPath = @"/Resources/Icons/" + MessageWindowIcon.GetIconPath(MessageWindowConfiguration.Icon, this);
            IconImage.Source = Resource.GetImageSourceFromResource(relativeIconPath);

            // YesNo collapses OK and makes No the cancel button, so Esc raises No's click and the
            // result No. OK collapses Yes and No and makes OK the cancel button. YesNoOK keeps all
            // three and cancels with OK. Any other type leaves the XAML defaults.
            if (MessageWindowConfiguration.MessageWindowType == MessageWindowType.YesNo)
            {
                OKButton.Visibility = Visibility.Collapsed;
                NoButton.IsCancel = true;
            }
            else if (MessageWindowConfiguration.MessageWindowType == MessageWindowType.OK)
            {
                YesButton.Visibility = Visibility.Collapsed;
                NoButton.Visibility = Visibility.Collapsed;
                OKButton.IsCancel = true;
            }
            else if (MessageWindowConfiguration.MessageWindowType == MessageWindowType.YesNoOK)
            {                
                OKButton.IsCancel = true;
            }
        }
    }
}
