/*
 * Turns an inner ComboBoxControl into a type-to-filter dropdown with a watermark and an optional
 * row of action buttons below the items. Preview key handling covers the keys that move or close
 * the list: Down, Enter, Tab and Escape. Key-up handling narrows the items by case-insensitive
 * prefix through the default collection view of the inner ItemsSource. The
 * _fireDropdownClosedEvents flag is shared by every close path: it decides whether
 * DropdownClosedEvent is raised, and each preview key-down sets it back to true. Template parts
 * are looked up in LoadControl, so members that use PART_EditableTextBox need the control to have
 * loaded first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using Sage.WPF.Controls.Helpers;

namespace Sage.WPF.Controls
{
    public partial class FilterComboBox : UserControl
    {
        #region Constructor

        public FilterComboBox()
        {
            InitializeComponent();

            // LoadControl can run from both this handler and FilterComboControl_Loaded; repeating
            // it only looks up the same parts again and reassigns the watermark text.
            ComboBoxControl.Loaded += (s, e) =>
            {
                LoadControl();
            };
        }

        private void FilterComboControl_Loaded(object sender, RoutedEventArgs e)
        {
            LoadControl();
        }

        private void LoadControl()
        {
            // Forces the template to be built now so FindName can return its parts; before that it
            // would return null.
            ComboBoxControl.ApplyTemplate();
            // A found element of another type makes the cast throw; a name that is not found
            // leaves the field null.
            WatermarkControl =
                (TextBlock)ComboBoxControl.Template.FindName("WatermarkControl", ComboBoxControl);
            PART_EditableTextBox =
                (TextBox)ComboBoxControl.Template.FindName("PART_EditableTextBox", ComboBoxControl);

            // The watermark is copied only at load, so later changes to WaterMark do not reach the
            // TextBlock through this line.
            if (WatermarkControl != null) WatermarkControl.Text = WaterMark;
        }

        #endregion
        #region Events

        public event EventHandler ComboBoxChanged;

        public event EventHandler KeyDownEventHandler;

        public event EventHandler DropdownClosedEvent;

        #endregion
        #region Attributes

        private TextBlock WatermarkControl;
        private TextBox PART_EditableTextBox;
        private CollectionView _itemsSourceCollectionView;
        /// <summary>
        /// True means the close paths raise DropdownClosedEvent; Escape clears it and it is set
        /// true again after a close or on the next preview key-down.
        /// </summary>
        private bool _fireDropdownClosedEvents = true; //OnPreviewLostKeyboardFocus is getting called even when Esc is pressed and if the combobox did not have focus at the start. This is a workaround.

        #endregion

        /// <summary>
        /// Requires LoadControl to have found PART_EditableTextBox, otherwise the field is null;
        /// both calls are made so logical and keyboard focus land on the text box.
        /// </summary>
        public void SetFocusToTextBox()
        {
            PART_EditableTextBox.Focus();
            Keyboard.Focus(PART_EditableTextBox);
        }

        /// <summary>
        /// Both the editable text box and the combo's own Text are cleared, so neither can put the
        /// old text back.
        /// </summary>
        public void ClearContent()
        {
            PART_EditableTextBox.Text = string.Empty;
            ComboBoxControl.Text = string.Empty;
        }

        #region Methods

        /// <summary>
        /// The dropdown is closed and reset before the command runs, so with ClearTextOnClose the
        /// command sees an empty, unselected combo; a button without a ComboBoxActionButton context
        /// or without a command does nothing.
        /// </summary>
        private void ActionButton_Click(object sender, RoutedEventArgs e)
        {
            var button = sender as Button;
            if (button != null)
            {
                var actionButton = button.DataContext as ComboBoxActionButton;
                if (actionButton != null)
                {
                    CloseAndResetDropDown();
                    actionButton.Command?.Execute(sender);
                }
            }

        }

        private void ActionButton_KeyDown(object sender, KeyEventArgs e)
        {
            // Unlike the click path, Enter runs the command without closing or resetting the
            // dropdown.
            if (e.Key == Key.Return)
            {
                var button = sender as Button;
                if (button != null)
                {
                    var actionButton = button.DataContext as ComboBoxActionButton;
                    if (actionButton != null)
                    {
                        actionButton.Command?.Execute(sender);
                    }
                }
            }

            // Up moves focus back one action, then reapplies the filter; marking it handled stops
            // the combo from also moving its selection.
            if (e.Key == Key.Up && ActionButtonHasFocus())
            {
                FocusPreviousActionButton();
                ApplyFilter();
                e.Handled = true;
            }
        }

        private bool ActionButtonHasFocus()
        {
            // A null Actions list counts as no focused action.
            var focusedAction = Actions?.FirstOrDefault(a => a.Focused);

            return focusedAction != null;
        }

        /// <summary>
        /// Reached from ActionButton_KeyDown only after ActionButtonHasFocus, so Actions is
        /// non-null there. Example: actions A, B, C with B focused gives index 1, and A becomes
        /// focused; with A focused the previous index is -1 and focus returns to the combo.
        /// </summary>
        private void FocusPreviousActionButton()
        {
            int index = Actions.FindIndex(a => a.Focused);

            if (index == -1)
            {
                // We don't control the focus from here because the first item in the dropdown is the textbox
                ComboBoxControl.Focus();
                return;
            }

            int previousIndex = index - 1;

            if (previousIndex >= 0)
            {
                Actions[previousIndex].Focused = true;
            }
            else
            {
                // We don't control the focus from here because the first item in the dropdown is the textbox
                ComboBoxControl.Focus();
            }
        }

        /// <summary>
        /// Example: with three actions and none focused, the first becomes focused; with the second
        /// focused the third does; with the last focused nothing changes.
        /// </summary>
        private void FocusNextActionButton()
        {
            if (Actions != null)
            {
                int index = Actions.FindIndex(a => a.Focused);

                if (index == -1 && Actions.Count > 0)
                {
                    Actions[0].Focused = true;
                    return;
                }

                if (index + 1 < Actions.Count)
                {
                    Actions[index + 1].Focused = true;
                }
            }
        }

        /// <summary>
        /// True when the open list has its last item selected, so Down from there walks into the
        /// action buttons. Example: five items with SelectedIndex 4 gives true; with no items,
        /// Count - 1 is -1 and an unselected open list also gives true.
        /// </summary>
        private bool ShouldFocusActionButtons()
        {
            if (Actions != null
                && ComboBoxControl.IsDropDownOpen
                && ComboBoxControl.SelectedIndex == ComboBoxControl.Items.Count - 1)
            {
                return true;
            }

            return false;
        }

        #region Dependencies

        public static readonly DependencyProperty ActionsProperty =
            DependencyProperty.Register("Actions",
                typeof(List<ComboBoxActionButton>), typeof(FilterComboBox));

        public List<ComboBoxActionButton> Actions
        {
            get { return (List<ComboBoxActionButton>)GetValue(ActionsProperty); }
            set { SetValue(ActionsProperty, value); }
        }

        public static readonly DependencyProperty AutomationIDProperty =
            DependencyProperty.Register("AutomationID",
                typeof(string), typeof(FilterComboBox));

        public string AutomationID
        {
            get { return (string)GetValue(AutomationIDProperty); }
            set { SetValue(AutomationIDProperty, value); }
        }

        public static readonly DependencyProperty ItemsSourceProperty =
            DependencyProperty.Register("ItemsSource",
                typeof(System.Collections.IEnumerable), typeof(FilterComboBox));

        public System.Collections.IEnumerable ItemsSource
        {
            get { return (System.Collections.IEnumerable)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        public static readonly DependencyProperty DisplayMemberPathProperty =
            DependencyProperty.Register("DisplayMemberPath",
                typeof(String), typeof(FilterComboBox));

        public string DisplayMemberPath
        {
            get { return (string)GetValue(DisplayMemberPathProperty); }
            set { SetValue(DisplayMemberPathProperty, value); }
        }

        public static readonly DependencyProperty SelectedItemProperty =
           DependencyProperty.Register("SelectedItem",
               typeof(object), typeof(FilterComboBox));

        public object SelectedItem
        {
            get { return GetValue(SelectedItemProperty); }
            set { SetValue(SelectedItemProperty, value); }
        }

        public static readonly DependencyProperty TextProperty =
            DependencyProperty.Register("Text",
                typeof(String), typeof(FilterComboBox));

        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        /// <summary>
        /// The default brush is built once when the type is set up and is shared as the default by
        /// every instance.
        /// </summary>
        public static readonly DependencyProperty TextBoxBorderBrushProperty =
            DependencyProperty.Register("TextBoxBorderBrush",
                typeof(Brush), typeof(FilterComboBox),
                new PropertyMetadata((SolidColorBrush)new BrushConverter().ConvertFrom(Resource.GetColor("Slate40"))));

        public Brush TextBoxBorderBrush
        {
            get { return (Brush)GetValue(TextBoxBorderBrushProperty); }
            set { SetValue(TextBoxBorderBrushProperty, value); }
        }

        public static readonly DependencyProperty TextBoxBorderThicknessProperty =
            DependencyProperty.Register("TextBoxBorderThickness",
                typeof(Thickness), typeof(FilterComboBox),
                new PropertyMetadata(new Thickness(1)));

        public Thickness TextBoxBorderThickness
        {
            get { return (Thickness)GetValue(TextBoxBorderThicknessProperty); }
            set { SetValue(TextBoxBorderThicknessProperty, value); }
        }

        public static readonly DependencyProperty SelectedIndexProperty =
           DependencyProperty.Register("SelectedIndex",
               typeof(int), typeof(FilterComboBox));

        public int SelectedIndex
        {
            get { return (int)GetValue(SelectedIndexProperty); }
            set { SetValue(SelectedIndexProperty, value); }
        }

        /// <summary>
        /// The callback runs on every change, to true or to false.
        /// </summary>
        public static readonly DependencyProperty IsDropDownOpenProperty =
          DependencyProperty.Register("IsDropDownOpen",
              typeof(bool), typeof(FilterComboBox), new PropertyMetadata(false, OnIsDropDownOpen));

        public bool IsDropDownOpen
        {
            get { return (bool)GetValue(IsDropDownOpenProperty); }
            set { SetValue(IsDropDownOpenProperty, value); }
        }

        /// <summary>
        /// Calls OpenDropDown with its default argument, which opens the inner list only if it is
        /// closed and its text is empty.
        /// </summary>
        private static void OnIsDropDownOpen(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var comboBox = d as FilterComboBox;

            if (comboBox != null)
            {
                comboBox.OpenDropDown();
            }
        }

        /// <summary>
        /// Registered as object with a boolean default of true; the property getter unboxes the
        /// stored value to bool.
        /// </summary>
        public static readonly DependencyProperty HandleEnterKeyProperty =
           DependencyProperty.Register("HandleEnterKey",
               typeof(object), typeof(FilterComboBox), new PropertyMetadata(true));

        public bool HandleEnterKey
        {
            get { return (bool)GetValue(HandleEnterKeyProperty); }
            set { SetValue(HandleEnterKeyProperty, value); }
        }

        public static readonly DependencyProperty HandleTabKeyProperty =
            DependencyProperty.Register("HandleTabKey",
                typeof(object), typeof(FilterComboBox), new PropertyMetadata(true));

        public bool HandleTabKey
        {
            get { return (bool)GetValue(HandleTabKeyProperty); }
            set { SetValue(HandleTabKeyProperty, value); }
        }

        public static readonly DependencyProperty ClearTextOnCloseProperty =
            DependencyProperty.Register("ClearTextOnClose",
                typeof(object), typeof(FilterComboBox), new PropertyMetadata(false));

        public bool ClearTextOnClose
        {
            get { return (bool)GetValue(ClearTextOnCloseProperty); }
            set { SetValue(ClearTextOnCloseProperty, value); }
        }

        public static readonly DependencyProperty WaterMarkProperty =
            DependencyProperty.Register("WaterMark",
            typeof(String), typeof(FilterComboBox));

        public string WaterMark
        {
            get { return (string)GetValue(WaterMarkProperty); }
            set { SetValue(WaterMarkProperty, value); }
        }
        #endregion

        #region EventListeners

        /// <summary>
        /// Opens the list if needed, filters, then checks that any selection still matches the
        /// typed text.
        /// </summary>
        private void TextBoxKeyUp()
        {
            OpenDropDown();

            var originalText = ComboBoxControl.Text;

            ApplyFilter();

            // Example: with Apple selected and "ap" typed, "ap" differs from "Apple", so the
            // selection is cleared. Clearing it can change Text, so the text captured before
            // filtering is put back.
            if (ComboBoxControl.SelectedIndex != -1 && ComboBoxControl.Text != ComboBoxControl.Items[ComboBoxControl.SelectedIndex].ToString())
            {
                ComboBoxControl.SelectedIndex = -1;
                ComboBoxControl.Text = originalText;
            }
        }

        /// <summary>
        /// Filters the view that WPF shares by default for the inner ItemsSource, so other
        /// default-view bindings to that source see the same filter; a null view leaves it
        /// unchanged.
        /// </summary>
        private void ApplyFilter()
        {
            var currentText = ComboBoxControl.Text;

            _itemsSourceCollectionView = (CollectionView)CollectionViewSource.GetDefaultView(ComboBoxControl.ItemsSource);
            if (_itemsSourceCollectionView == null) return;
            _itemsSourceCollectionView.SortDescriptions.Add(new System.ComponentModel.SortDescription());
            // The predicate reads ComboBoxControl.Text each time it runs rather than capturing it,
            // and matches the item's ToString, not DisplayMemberPath. Example: items Apple, Banana
            // and apricot with text "AP" leave Apple and apricot; empty text keeps every item.
            _itemsSourceCollectionView.Filter = o =>
            {
                return !String.IsNullOrEmpty(ComboBoxControl.Text)
                    ? (o.ToString().ToLower().StartsWith(ComboBoxControl.Text.ToLower()))
                    : true;
            };
            // Refresh can change the editable combo's text, so the value read at the start is
            // written back next.
            _itemsSourceCollectionView.Refresh();

            ComboBoxControl.Text = currentText;
        }

        /// <summary>
        /// The filter predicate stays in place; refreshing reruns it with the current Text, so
        /// callers clear Text first to show every item. It is skipped while an action button has
        /// focus.
        /// </summary>
        private void ResetFilter()
        {
            if (!ActionButtonHasFocus())
            {
                var collectionView = (CollectionView)CollectionViewSource.GetDefaultView(ComboBoxControl.ItemsSource);
                collectionView.SortDescriptions.Add(new System.ComponentModel.SortDescription());
                collectionView.Refresh();
            }
        }

        /// <summary>
        /// Raises the event unless Escape suppressed it, then clears the text only when the
        /// control's own SelectedItem is null and ClearTextOnClose is set.
        /// </summary>
        private void ComboBoxControl_DropDownClosed(object sender, EventArgs e)
        {
            if (_fireDropdownClosedEvents)
            {
                DropdownClosedEvent?.Invoke(this, EventArgs.Empty);
            }

            if (SelectedItem == null && ClearTextOnClose)
            {
                ComboBoxControl.SelectedIndex = -1;
                ComboBoxControl.Text = string.Empty;
                ResetFilter();
            }
            // Suppression lasts for a single close.
            _fireDropdownClosedEvents = true;
        }

        private void ComboBoxControl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ComboBoxChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Arrow keys, Enter and Escape are passed on unchanged; Back and Delete refilter or clear;
        /// any other key refilters only if it produces a printable character.
        /// </summary>
        protected override void OnKeyUp(KeyEventArgs e)
        {
            // We use this function to skip the control keys that do not have a printable character (Ctrl, Alt, Shift)
            if (PrintableKeyHelper.IsControlKey(e.Key, Keyboard.Modifiers))
            {
                return;
            }

            switch (e.Key)
            {
                case Key.Return:
                case Key.Escape:
                case Key.Left:
                case Key.Up:
                case Key.Right:
                case Key.Down:
                    base.OnKeyUp(e);
                    break;

                case Key.Back:
                case Key.Delete:
                    DeleteKeyHandler();
                    break;

                default:
                    var printableControlChar = PrintableKeyHelper.IsPrintableKey(e.Key, Keyboard.Modifiers, true);
                    if (printableControlChar)
                    {
                        TextBoxKeyUp();
                        base.OnKeyUp(e);
                    }

                    break;
            }
        }
        /// <summary>
        /// Deleting down to an empty text drops the selection and shows every item; otherwise the
        /// shorter text is filtered again.
        /// </summary>
        private void DeleteKeyHandler()
        {
            if (ComboBoxControl.Text == string.Empty)
            {
                ComboBoxControl.SelectedItem = null;
                ResetFilter();
            }
            else
            {
                TextBoxKeyUp();
            }
        }

        /// <summary>
        /// The return value is used as e.Handled for Down. With shouldSelectFirstItem and an open
        /// list with nothing selected, the first item is selected and the key is consumed. In every
        /// other case under that flag, the list is opened if closed and empty and false is
        /// returned, so the combo moves its selection normally. Example: an open list with item 2
        /// selected returns false, and the combo moves to item 3.
        /// </summary>
        private bool OpenDropDown(bool shouldSelectFirstItem = false)
        {
            if (shouldSelectFirstItem)
            {
                if (ComboBoxControl.IsDropDownOpen && ComboBoxControl.SelectedItem == null)
                {
                    ComboBoxControl.SelectedIndex = 0;
                }
                else
                {
                    OpenDropDown();
                    return false;
                }
            }
            else if (!ComboBoxControl.IsDropDownOpen && String.IsNullOrEmpty(ComboBoxControl.Text))
            {
                ComboBoxControl.IsDropDownOpen = true;
            }

            return true;
        }

        /// <summary>
        /// Closes the list and raises the closed event unless suppressed, then re-arms the flag.
        /// </summary>
        private void CloseDropDown()
        {
            ComboBoxControl.IsDropDownOpen = false;

            if (_fireDropdownClosedEvents)
            {
                DropdownClosedEvent?.Invoke(this, EventArgs.Empty);
            }

            _fireDropdownClosedEvents = true;
        }


        public string GetComboText()
        {
            return ComboBoxControl.Text;
        }

        /// <summary>
        /// The list is closed and cleared only when ClearTextOnClose is set; without it, the filter
        /// is just refreshed with the current text.
        /// </summary>
        private void CloseAndResetDropDown()
        {
            if (ClearTextOnClose)
            {
                ComboBoxControl.IsDropDownOpen = false;
                ComboBoxControl.SelectedIndex = -1;
                ComboBoxControl.Text = string.Empty;
            }

            ResetFilter();
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Raises the closed event on focus loss too, but leaves the flag unchanged.
        /// </summary>
        private void ComboBoxControl_LostFocus(object sender, RoutedEventArgs e)
        {
            ResetFilter();
            if (_fireDropdownClosedEvents)
            {
                DropdownClosedEvent?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override void OnPreviewKeyDown(KeyEventArgs e)
        {
            // Re-arming first limits an Escape suppression to the keys before the next one.
            _fireDropdownClosedEvents = true;
            // Listeners get every key, including ones handled below, before any handling here.
            KeyDownEventHandler?.Invoke(this, e);

            //We use this part of the code to handle all the control keys (Ctrl, Alt, Shift)
            if (PrintableKeyHelper.IsControlKey(e.Key, Keyboard.Modifiers))
            {
                base.OnPreviewKeyDown(e);
                return;
            }

            switch (e.Key)
            {
                case Key.Down:
                    if (ShouldFocusActionButtons())
                    {
                        FocusNextActionButton();
                        e.Handled = true;
                    }
                    else
                    {
                        e.Handled = OpenDropDown(true); // Using e.Handled the Focus is not changded when the arrow key is pressed
                    }
                    break;
                case Key.Return:
                    if (HandleEnterKey)
                    {
                        // With action buttons present, Enter is left unhandled and keeps routing,
                        // and no close or reset happens here.
                        if (Actions != null)
                        {
                            e.Handled = false;
                            break; // If actions buttons are present, ignore the Enter key press
                        }

                        // Without a selection the text is cleared (with ClearTextOnClose) and the
                        // filter reset; with one, the list just closes and the event is raised.
                        if (ComboBoxControl.SelectedItem == null)
                        {
                            CloseAndResetDropDown();
                        }
                        else
                        {
                            CloseDropDown();
                        }

                        e.Handled = true;
                    }
                    break;
                case Key.Tab:
                    // Tab is never marked handled, so focus still moves on after the list closes.
                    if (HandleTabKey)
                    {
                        CloseDropDown();
                    }
                    break;
                case Key.Escape:
                    // The flag is cleared before closing, so close handlers that check it skip
                    // DropdownClosedEvent for this Escape.
                    _fireDropdownClosedEvents = false;
                    ComboBoxControl.IsDropDownOpen = false;
                    ComboBoxControl.SelectedIndex = -1;
                    ComboBoxControl.Text = string.Empty;
                    ResetFilter();
                    break;
                case Key.Back:
                case Key.Left:
                case Key.Right:
                case Key.Delete:
                    // Do nothing but still handled for ignore the ComboBox control
                    break;
                default:
                    // Only opens the list here, and only when it is closed and empty; filtering
                    // waits for key-up, once the character is in Text.
                    var printableControlKey = PrintableKeyHelper.IsPrintableKey(e.Key, Keyboard.Modifiers, true);

                    if (printableControlKey)
                    {
                        OpenDropDown();
                        base.OnPreviewKeyDown(e); // OnKeyUp has the logic about opening the DropDown
                    }
                    break;
            }
        }

        /// <summary>
        /// With ClearTextOnClose the text is blanked and the old index set again. Text typed
        /// without a selection (index -1) stays cleared, while an existing selection is restored.
        /// </summary>
        protected override void OnPreviewLostKeyboardFocus(KeyboardFocusChangedEventArgs e)
        {
            if (ClearTextOnClose)
            {
                var selectedIndex = ComboBoxControl.SelectedIndex;
                ComboBoxControl.SelectedIndex = -1;
                ComboBoxControl.Text = string.Empty;
                ComboBoxControl.SelectedIndex = selectedIndex;
            }
            base.OnPreviewLostKeyboardFocus(e);
        }
        #endregion
        #endregion
    }
}
