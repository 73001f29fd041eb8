/*
 * Handles mouse events for list view templates. It drops a column header drag step that would make
 * the header narrower than its MinWidth, shows a resize cursor over a resizable header gripper,
 * and turns a press on a row into a selection change. For a DataListView with
 * SelectRowOnCellSelection set, single selection mode selects the row, and other modes go through
 * HandleMultipleSelection, which toggles (Ctrl), selects a range (Shift) or clears and selects.
 * When a row's DataContext is a VirtualisableListViewItem, that item's IsSelected flag is set
 * instead of the row container's.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace Sage.WPF.Controls.ListView {
    /// <summary>
    /// ResourceDictionary class for list view.
    /// </summary>
    public partial class ListViewResourceDictionary : ResourceDictionary {
        /// <summary>
        /// Constructor class for list view.
        /// </summary>
        public ListViewResourceDictionary() {
            InitializeComponent();
        }

        /// <summary>
        /// Marks the drag step handled when ActualWidth + HorizontalChange would fall below
        /// MinWidth. For example, width 50, change -20 and MinWidth 40 give 30, so the step is
        /// marked handled.
        /// </summary>
        void Thumb_DragDelta(object sender, DragDeltaEventArgs e) {

            // get the objectbeing dragged
            var columnHeader = (e.OriginalSource as Thumb).TemplatedParent as GridViewColumnHeader;
            // if we could not find a columnheader, get out of here. 
            if(columnHeader == null) {
                return;
            }

            // are we going to be too small after this drag?
            if(columnHeader.ActualWidth + e.HorizontalChange < columnHeader.MinWidth) {
                e.Handled = true;
            }
        }

        void PART_HeaderGripper_MouseEnter(object sender, MouseEventArgs e) {
            var thumb = e.OriginalSource as Thumb;
            if(thumb != null) {
                var header = thumb.TemplatedParent as ColumnHeader;
                if(header != null && header.CanResize) {
                    // OverrideCursor applies to the whole application, so the MouseLeave handler
                    // must reset it to null.
                    Mouse.OverrideCursor = Cursors.SizeWE;
                }
            }
        }

        void PART_HeaderGripper_MouseLeave(object sender, MouseEventArgs e) {
            Mouse.OverrideCursor = null;
        }

        private void ListViewItem_PreviewMouseDown(object sender, MouseButtonEventArgs e) {
            // A press whose original source is a Border gets no selection change here.
            if (e.OriginalSource is Border) {
                return;
            }
                
            
            if (sender is System.Windows.Controls.ListViewItem listViewItem) {
                // Only a DataListView with SelectRowOnCellSelection set gets this handling. Other
                // containers are left alone.
                if (ItemsControl.ItemsControlFromItemContainer(listViewItem) is DataListView listView && listView.SelectRowOnCellSelection) {
                    // Single selection mode
                    if (listView.SelectionMode == System.Windows.Controls.SelectionMode.Single) {
                        // For a VirtualisableListViewItem data item, the model's IsSelected flag
                        // is set rather than the container's.
                        if (listViewItem.DataContext is Sage.WPF.Controls.Controls.ListView.VirtualisableListViewItem item) {
                            item.IsSelected = true;
                        }
                        else {
                            listViewItem.IsSelected = true;
                        }
                    }
                    // Alterantive selection mode (using control key)
                    else if (listView.SelectionMode != System.Windows.Controls.SelectionMode.Single) {
                        HandleMultipleSelection(listView, listViewItem);
                    }
                }
            }
        }

        private void HandleMultipleSelection(DataListView listView, System.Windows.Controls.ListViewItem item) {
            // Ctrl is tested before Shift, so Ctrl+Shift toggles rather than extends the
            // selection.
            if ((System.Windows.Input.Keyboard.Modifiers & System.Windows.Input.ModifierKeys.Control) == System.Windows.Input.ModifierKeys.Control) {
                ToggleSelection(listView, item);
            }
            else if ((System.Windows.Input.Keyboard.Modifiers & System.Windows.Input.ModifierKeys.Shift) == System.Windows.Input.ModifierKeys.Shift) {
                SelectRange(listView, item);
            }
            else {
                // With no modifier, SelectNoneCommand clears every selection before this row is
                // selected, so only this row stays selected.
                listView.SelectNoneCommand.Execute(null);
                if (item.DataContext is Sage.WPF.Controls.Controls.ListView.VirtualisableListViewItem virtualItem) {
                    virtualItem.IsSelected = true;
                }
                else {
                    item.IsSelected = true;
                }
            }
        }

        private void ToggleSelection(DataListView listView, System.Windows.Controls.ListViewItem item) {
            if (item.DataContext is Sage.WPF.Controls.Controls.ListView.VirtualisableListViewItem virtualItem) {
                // Flips the state based on whether listView.SelectedItems already holds the
                // DataContext.
                if (listView.SelectedItems.Contains(item.DataContext)) {
                    virtualItem.IsSelected = false;
                }
                else {
                    virtualItem.IsSelected = true;
                }
            }
            else {
                if (listView.SelectedItems.Contains(item.DataContext)) {
                    item.IsSelected = false;
                }
                else {
                    item.IsSelected = true;
                }
            }
        }

        private void SelectRange(DataListView listView, System.Windows.Controls.ListViewItem item) {
            // The anchor is SelectedIndex, the first selected item. If there is no selection (-1)
            // or the row is not found in Items, nothing changes. For example, clicking index 7
            // with SelectedIndex 3 selects items 3 through 7.
            int index = listView.Items.IndexOf(item.DataContext);
            int selectedIndex = listView.SelectedIndex;

            if (index >= 0 && selectedIndex >= 0) {
                // SelectedItems is cleared first so only the new range stays selected.
                listView.SelectedItems.Clear();

                int startIndex = Math.Min(index, selectedIndex);
                int endIndex = Math.Max(index, selectedIndex);

                // Ensure the start and end indices are within the valid range.
                startIndex = Math.Max(0, startIndex);
                endIndex = Math.Min(listView.Items.Count - 1, endIndex);

                for (int i = startIndex; i <= endIndex; i++) {
                    // Only VirtualisableListViewItem entries in the range are selected. Other item
                    // types in it are skipped.
                    if (listView.Items[i] is Sage.WPF.Controls.Controls.ListView.VirtualisableListViewItem virtualItem) {
                        virtualItem.IsSelected = true;
                    }
                }
            }
        }

        /// <summary>
        /// Gives the row logical and keyboard focus and selects it on any press, whatever modifier
        /// keys are down.
        /// </summary>
        private void DataEntryGridViewItemStyle_PreviewMouseDown(object sender, MouseButtonEventArgs e) {
            var item = sender as System.Windows.Controls.ListViewItem;
            if(item != null) {
                item.Focus();
                Keyboard.Focus(item);
                item.IsSelected = true;
            }
        }
    }
}
