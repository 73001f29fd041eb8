/*
 * Exposes two attachable nullable-boolean properties that let bindings drive keyboard focus and
 * text selection. Setting IsFocused to true focuses the element. The first time the value changes
 * from null, GotFocus and LostFocus handlers are attached that write true or false back, so a
 * bound source follows the element's real focus. If the element is hidden when IsFocused changes,
 * focusing waits for IsVisibleChanged. Setting SelectAll to true focuses a TextBox or PasswordBox
 * and selects all of its content.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Sage.WPF.Controls.Extensions
{
    public static class FocusExtension
    {
        /// <summary>
        /// Two-way by default, so the true/false values written by the focus handlers flow back to
        /// a bound source without the binding asking for it.
        /// </summary>
        public static readonly DependencyProperty IsFocusedProperty =
          DependencyProperty.RegisterAttached("IsFocused", typeof(Boolean?), typeof(FocusExtension),
          new FrameworkPropertyMetadata(IsFocusedChanged)
          {
              BindsTwoWayByDefault = true
          });

        /// <summary>
        /// A null element reads as false, not null.
        /// </summary>
        public static Boolean? GetIsFocused(DependencyObject element) =>
            element != null ? (Boolean?)element.GetValue(IsFocusedProperty) : false;

        public static void SetIsFocused(DependencyObject element, bool? value)
        {
            if (element != null)
            {
                element.SetValue(IsFocusedProperty, value);
            }
        }

        public static readonly DependencyProperty SelectAllProperty =
           DependencyProperty.RegisterAttached("SelectAll", typeof(Boolean?), typeof(FocusExtension),
           new FrameworkPropertyMetadata(SelectAllChanged)
           {
               BindsTwoWayByDefault = true
           });

        public static Boolean? GetSelectAll(DependencyObject element) =>
            element != null ? (Boolean?)element.GetValue(SelectAllProperty) : false;

        public static void SetSelectAll(DependencyObject element, bool? value)
        {
            if (element != null)
            {
                element.SetValue(SelectAllProperty, value);
            }
        }

        #region Is Focused

        /// <summary>
        /// Assumes the target is a FrameworkElement, since the cast throws for any other
        /// DependencyObject.
        /// </summary>
        private static void IsFocusedChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var frameworkElement = (FrameworkElement) d;

            // Handlers are attached only when the old value was null, so later toggles such as
            // false→true→false do not attach them again.
            if (e.OldValue == null)
            {
                frameworkElement.GotFocus += FrameworkElement_GotFocus;
                frameworkElement.LostFocus += FrameworkElement_LostFocus;
            }

            // A hidden element is not focused here, so focusing is retried once it becomes
            // visible.
            if (!frameworkElement.IsVisible)
            {
                frameworkElement.IsVisibleChanged += IsVisibleChanged;
            }

            // Only true moves focus; false or null leaves focus where it is.
            if (e.NewValue != null && (Boolean) e.NewValue)
            {
                frameworkElement.Focus();
            }
        }

        #endregion

        #region Select All

        private static void SelectAllChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (e.NewValue != null && (bool) e.NewValue)
            {
                // Any type other than TextBox or PasswordBox is ignored. Focus comes before
                // SelectAll in each case.
                switch (d)
                {
                    case TextBox textBox:
                    {
                        textBox.Focus();
                        textBox.SelectAll();
                        break;
                    }
                    case PasswordBox passwordBox:
                    {
                        passwordBox.Focus();
                        passwordBox.SelectAll();
                        break;
                    }
                }
            }
        }

        #endregion

        private static void IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            var element = (FrameworkElement) sender;

            // Keeps listening while the element is hidden or IsFocused is false or null, and
            // unsubscribes only after it actually focuses.
            if (element.IsVisible && ((Boolean?) element.GetValue(IsFocusedProperty) ?? false))
            {
                element.IsVisibleChanged -= IsVisibleChanged;
                element.Focus();
            }
        }

        private static void FrameworkElement_GotFocus(object sender, RoutedEventArgs e)
        {
            ((FrameworkElement) sender).SetValue(IsFocusedProperty, true);
        }

        private static void FrameworkElement_LostFocus(object sender, RoutedEventArgs e)
        {
            ((FrameworkElement) sender).SetValue(IsFocusedProperty, false);
        }
    }
}
