using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Sage.WPF.Controls.Helpers;

namespace Sage.WPF.Controls
{
    /// <summary>
    /// Interaction logic for SearchTextEdit.xaml
    /// </summary>
    public partial class SearchTextEdit : UserControl
    {
        public static readonly DependencyProperty SearchTextProperty = DependencyProperty.Register("SearchText", 
            typeof(string), typeof(SearchTextEdit));

        public static readonly DependencyProperty AutomationIDProperty = DependencyProperty.Register("AutomationID", 
            typeof(string), typeof(SearchTextEdit));

        /// <summary>
        /// By default a search is limited to 60 characters, and the inner TextBox's MaxLength is
        /// bound to this value.
        /// </summary>
        public static readonly DependencyProperty MaxSearchLengthProperty = DependencyProperty.Register("MaxSearchLength", 
            typeof(int), typeof(SearchTextEdit), new PropertyMetadata(60));

        public static readonly DependencyProperty WatermarkProperty = DependencyProperty
            .Register("Watermark", typeof(string), typeof(SearchTextEdit),
            new PropertyMetadata(OnWatermarkChangedCallBack));

        public string SearchText
        {
            get { return (string) GetValue(SearchTextProperty); }
            set { SetValue(SearchTextProperty, value); }
        }

        public string AutomationID
        {
            get { return (string)GetValue(AutomationIDProperty); }
            set { SetValue(AutomationIDProperty, value); }
        }

        public int MaxSearchLength
        {
            get { return (int)GetValue(MaxSearchLengthProperty); }
            set { SetValue(MaxSearchLengthProperty, value); }
        }

        public string Watermark
        {
            get { return (string) GetValue(WatermarkProperty); }
            set { SetValue(WatermarkProperty, value); }
        }

        /// <summary>
        /// The static callback passes the change on to the instance and does nothing if the sender
        /// is not a SearchTextEdit.
        /// </summary>
        private static void OnWatermarkChangedCallBack(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            var src = sender as SearchTextEdit;
            src?.OnWatermarkChanged();
        }

        protected virtual void OnWatermarkChanged()
        {
            WatermarkControl.Text = Watermark;
        }

        // Icons for the search and cancel states of the button.
        private ImageSource SearchIcon { get; set; }

        private ImageSource CancelIcon { get; set; }

        // This event is fired when the clear button within the search box has been clicked, because that text in the searchbox is to be cleared
        public event EventHandler SearchClearedEvent;

        public SearchTextEdit()
        {
            InitializeComponent();
            GetIcons();
            // The text starts empty, so the button starts disabled and shows the search icon.
            EnableCancelButton();
        }

        private void GetIcons()
        {
            string path = DPI.DpiAsPath(this);

            SearchIcon = Resource.GetImageSourceFromResource(@"/Resources/Icons/" + path + "search.png");
            CancelIcon = Resource.GetImageSourceFromResource(@"/Resources/Icons/" + path + "cancelsearch.png");
        }

        /// <summary>
        /// The button is only enabled while there is text, so a click always means clearing.
        /// </summary>
        private void SearchButton_Click(object sender, RoutedEventArgs e)
        {
            // This is a clear function that clears the text box.
            
            // Set the search text box to nothing and then dis/enable the cancel button.
            TextBoxControl.Text = string.Empty;
            EnableCancelButton();
            TextBoxControl.Focus();

            // The event is raised last, so handlers see empty text and focus already back in the
            // box.
            SearchClearedEvent?.Invoke(this, EventArgs.Empty);
        }

        private void TextBoxControl_KeyDown(object sender, KeyEventArgs e)
        {
            EnableCancelButton();
        }

        private void TextBoxControl_KeyUp(object sender, KeyEventArgs e)
        {
            EnableCancelButton();
        }

        /// <summary>
        /// Null and empty text are treated the same, and either one disables the button.
        /// </summary>
        private void EnableCancelButton()
        {
            // If the search box has content, then enable the cancel button and change the magnifying glass image to a cross...
            bool enableCancelButton = !string.IsNullOrEmpty(TextBoxControl.Text);

            SearchButton.IsEnabled = enableCancelButton;
            ControlIcon.Source = enableCancelButton ? CancelIcon : SearchIcon;
        }

        /// <summary>
        /// TextChanged also catches changes that don't come from keys, such as pasting or
        /// SearchText being set through the binding.
        /// </summary>
        private void TextBoxControl_TextChanged(object sender, TextChangedEventArgs e)
        {
            EnableCancelButton();
        }

        /*
         * Sets the keyboard focus into this control so that the user can begin typing immediately.
         */
        public void FocusControl()
        {
            VisualTreeHelpers.DelayedFocus(this.TextBoxControl);
        }
    }
}
