/*
 * A Button with an on/off flag and three brushes, registered as dependency properties so bindings,
 * styles and triggers can set and read them. The static constructor points the default style key
 * at this type, so WPF looks up its own theme style, and the instance constructor loads the paired
 * XAML.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Sage.WPF.Controls.Controls.Buttons
{
    /// <summary>
    /// Interaction logic for OnOffButton.xaml
    /// </summary>
    public partial class OnOffButton : Button
    {
        static OnOffButton()
        {
            // Without this override the control would pick up the plain Button style instead of
            // one keyed to OnOffButton.
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(OnOffButton), new FrameworkPropertyMetadata(typeof(OnOffButton)));
        }

        /// <summary>
        /// No metadata, so IsOn defaults to false.
        /// </summary>
        public static readonly DependencyProperty IsOnProperty = DependencyProperty.Register("IsOn", typeof(bool), typeof(OnOffButton));
        /// <summary>
        /// The three brush properties default to Brushes.Transparent until set.
        /// </summary>
        public static readonly DependencyProperty IsOnBorderBrushProperty = DependencyProperty.Register("IsOnBorderBrush", typeof(Brush), typeof(OnOffButton), new PropertyMetadata(Brushes.Transparent));
        public static readonly DependencyProperty IsOnBackgroundProperty = DependencyProperty.Register("IsOnBackground", typeof(Brush), typeof(OnOffButton), new PropertyMetadata(Brushes.Transparent));
        public static readonly DependencyProperty MouseOverBackgroundProperty = DependencyProperty.Register("MouseOverBackground", typeof(Brush), typeof(OnOffButton), new PropertyMetadata(Brushes.Transparent));


        public OnOffButton()
        {
            // Must run first; it builds the content declared in the paired XAML.
            InitializeComponent();
        }

        public bool IsOn
        {
            // Wrappers only call GetValue and SetValue; bindings bypass them, so logic added here
            // would not run for bound values.
            get { return (bool)GetValue(IsOnProperty); }
            set { SetValue(IsOnProperty, value); }
        }

        public Brush IsOnBorderBrush
        {
            get { return (Brush)GetValue(IsOnBorderBrushProperty); }
            set { SetValue(IsOnBorderBrushProperty, value); }
        }

        public Brush IsOnBackground
        {
            get { return (Brush)GetValue(IsOnBackgroundProperty); }
            set { SetValue(IsOnBackgroundProperty, value); }
        }

        public Brush MouseOverBackground
        {
            get { return (Brush)GetValue(MouseOverBackgroundProperty); }
            set { SetValue(MouseOverBackgroundProperty, value); }
        }
    }
}
