/*
 * Attached properties that let a TreeViewItem behave like a three-state toggle without being a
 * ToggleButton. Setting IsVirtualToggleButton to true hooks key and keyboard-focus handlers onto
 * the item, and setting it to false unhooks them. Space, or Return when
 * KeyboardNavigation.AcceptsReturn is set, cycles the attached IsChecked value. Gaining and losing
 * focus swaps the style of a CheckBox named "check" in the item's template between two application
 * resources.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Sage.WPF.Controls.Helpers
{

	public static class VirtualToggleButton
    {

		public static readonly DependencyProperty IsVirtualToggleButtonProperty = DependencyProperty.RegisterAttached(
			 "IsVirtualToggleButton",
			 typeof(bool),
			 typeof(VirtualToggleButton),
			 new PropertyMetadata(false, OnIsToggleButtonchanged));


		public static bool GetIsVirtualToggleButton(DependencyObject dependencyObject)
		{
			return (bool)dependencyObject.GetValue(IsVirtualToggleButtonProperty);
		}

		public static void SetIsVirtualToggleButton(DependencyObject dependencyObject, bool value)
		{
			dependencyObject.SetValue(IsVirtualToggleButtonProperty, value);
		}


		/// <summary>
		/// Only TreeViewItem targets get handlers; on other elements the value is stored but does
		/// nothing. WPF calls this only when the value actually changes, so setting true twice does
		/// not add the handlers twice.
		/// </summary>
		private static void OnIsToggleButtonchanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			if (d is TreeViewItem treeViewItem && e.NewValue is bool)
			{
				if ((bool)e.NewValue)
				{
					treeViewItem.KeyDown += OnKeyDown;
					treeViewItem.GotKeyboardFocus += OnGotKeyboardFocus;
					treeViewItem.LostKeyboardFocus += OnLostKeyboardAccess;
				}
				else
				{
					treeViewItem.KeyDown -= OnKeyDown;
					treeViewItem.GotKeyboardFocus -= OnGotKeyboardFocus;
					treeViewItem.LostKeyboardFocus -= OnLostKeyboardAccess;
				}
			}
		}

		private static void OnKeyDown(object sender, KeyEventArgs e)
		{
            // Comparing OriginalSource with sender ignores events bubbling up from child items, so
            // a key press toggles only the item that has focus.
            if (e.OriginalSource == sender)
            {
                // When any modifier is held, such as Ctrl+Space, the key is left unhandled.
                if(Keyboard.Modifiers != ModifierKeys.None)
                {
                    return;
                }
                if (e.Key == Key.Space)
                {
                    UpdateIsChecked(sender as DependencyObject);
                    e.Handled = true;
                }
                else if (e.Key == Key.Return && (bool)(sender as DependencyObject).GetValue(KeyboardNavigation.AcceptsReturnProperty))
                {
                    UpdateIsChecked(sender as DependencyObject);
                    e.Handled = true;
                }
            }
		}

		private static void OnGotKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
		{
			if (e.OriginalSource == sender)
			{
				CheckBox chk = FindCheckBox(sender);
				if(chk == null)
                {
					return;
                }

				// FindResource throws if the key is not in the application's resources, which
				// unlike TryFindResource stops the focus change from finishing quietly.
				chk.Style = Application.Current.FindResource("StandardCheckBoxWithGoldBorder") as Style;
			}
		}

		private static void OnLostKeyboardAccess(object sender, KeyboardFocusChangedEventArgs e)
		{
			if (e.OriginalSource == sender)
			{
				CheckBox chk = FindCheckBox(sender);
				if (chk == null)
				{
					return;
				}

				chk.Style = Application.Current.FindResource("StandardCheckBox") as Style;
			}
		}

		/// <summary>
		/// Returns null when the sender is not a TreeViewItem, has no template, or has no element
		/// named "check" that is a CheckBox. The focus handlers then do nothing.
		/// </summary>
		private static CheckBox FindCheckBox(object sender)
        {
			if(!(sender is TreeViewItem tvi))
            {
				return null;
            }

			if(tvi.Template == null)
            {
				return null;
			}

			object obj = tvi.Template.FindName("check", tvi);
			if (obj is null)
			{
				return null;
			}

			CheckBox checkBox = obj as CheckBox;
			if (checkBox is null)
			{
				return null;
			}

			return checkBox;
		}

		/// <summary>
		/// Cycles through the three states: true becomes null, null becomes false (HasValue is
		/// false), and false becomes true.
		/// </summary>
		private static void UpdateIsChecked(DependencyObject dependencyObject)
		{
			bool? isChecked = GetIsChecked(dependencyObject);
			if (isChecked == true)
			{
				SetIsChecked(dependencyObject, null);
			}
			else
			{
				SetIsChecked(dependencyObject, isChecked.HasValue);
			}
		}


		/// <summary>
		/// Defaults to false, so the first Space press on a new item sets it to true.
		/// </summary>
		public static readonly DependencyProperty IsCheckedProperty = DependencyProperty.RegisterAttached(
		  "IsChecked",
		  typeof(bool?),
		  typeof(VirtualToggleButton),
		  new PropertyMetadata(false));

		public static void SetIsChecked(DependencyObject dependencyObject, bool? value)
		{
			dependencyObject.SetValue(IsCheckedProperty, value);
		}

		public static bool? GetIsChecked(DependencyObject dependencyObject)
		{
			return (bool?)dependencyObject.GetValue(IsCheckedProperty);
		}
	}
}
