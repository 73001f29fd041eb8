/*
 * On a routed event, raises the default tooltip show duration for every element to int.MaxValue.
 */
using System.Windows;
using System.Windows.Controls;

namespace Sage.WPF.Controls.Tooltips {

    /// <summary>
    /// Interaction logic for tooltips.xaml
    /// </summary>
    public partial class TooltipsResourceDictionary : ResourceDictionary {
        public TooltipsResourceDictionary() {
            InitializeComponent();
        }

        private void SetMaxToolTipDuration(object sender, RoutedEventArgs e) {
            // Overrides only while the metadata is still the default, since OverrideMetadata
            // throws if called twice for the same type.
            if(ToolTipService.ShowDurationProperty.GetMetadata(typeof(DependencyObject)) == ToolTipService.ShowDurationProperty.DefaultMetadata) {
                ToolTipService.ShowDurationProperty.OverrideMetadata(typeof(DependencyObject), new FrameworkPropertyMetadata(int.MaxValue));
            }
        }
    }
}
