/*
 * Attached properties let XAML bind an ICommand that runs when an element finishes loading or
 * after a window has closed. Setting either property hooks the matching event in its change
 * callback, and that handler runs the command that was passed in that change.
 */
namespace Sage.WPF.Controls
{
    using System.Windows;
    using System.Windows.Input;

    public static class AttachedBehaviours
    {
        #region Loading
        public static DependencyProperty LoadedCommandProperty = DependencyProperty.RegisterAttached("LoadedCommand", typeof(ICommand), typeof(AttachedBehaviours), new PropertyMetadata(null, OnLoadedCommandChanged));
        private static void OnLoadedCommandChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs eventArgs)
        {
            // Only a FrameworkElement raises Loaded, so on other objects the value is stored but
            // nothing runs; the command receives a null parameter.
            if (dependencyObject is FrameworkElement frameworkElement)
            {
                frameworkElement.Loaded += (o, args) =>
                {
                    (eventArgs.NewValue as ICommand)?.Execute(null);
                };
            }
        }
        public static ICommand GetLoadedCommand(DependencyObject obj)
        {
            return obj?.GetValue(LoadedCommandProperty) as ICommand;
        }

        public static void SetLoadedCommand(DependencyObject obj, ICommand value)
        {
            obj?.SetValue(LoadedCommandProperty, value);
        }
        #endregion

        #region Closing
        public static DependencyProperty ClosingCommandProperty = DependencyProperty.RegisterAttached("ClosingCommand", typeof(ICommand), typeof(AttachedBehaviours), new PropertyMetadata(null, OnClosingCommandChanged));

        private static void OnClosingCommandChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs eventArgs)
        {
            // Only a Window is hooked, and the handler runs on Closed, after the window has
            // closed, passing that event's EventArgs as the command parameter.
            if (dependencyObject is Window frameworkElement)
            {
                frameworkElement.Closed += (o, args) =>
                {
                    (eventArgs.NewValue as ICommand)?.Execute(args);
                };
            }
        }
        public static ICommand GetClosingCommand(DependencyObject obj)
        {
            return obj?.GetValue(ClosingCommandProperty) as ICommand;
        }

        public static void SetClosingCommand(DependencyObject obj, ICommand value)
        {
            obj?.SetValue(ClosingCommandProperty, value);
        }
        #endregion
    }
}
