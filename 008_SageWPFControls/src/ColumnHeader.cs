/*
 * A grid view column header that can be hidden, locked against resizing, switched off as a feature
 * and persisted per list. Hiding collapses the header and sets the column width to 0, keeping the
 * old width in SessionWidth so that showing it again restores that width. When SessionWidth is
 * unusable it falls back to DesignerWidth, which Load captures before stored settings are applied.
 * Load and Save exchange visibility, position and width with ColumnManager. Clicks and finished
 * drags are passed to the enclosing ConfigurableListView, found by walking up the visual tree.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;

namespace Sage.WPF.Controls
{
    public class ColumnHeader : GridViewColumnHeader
    {
        /// <summary>
        /// Loaded and Unloaded toggle _loaded and attach the resize-thumb handler, so the width
        /// logic in SetVisible and ArrangeOverride only takes full effect while the header is in
        /// the tree.
        /// </summary>
        public ColumnHeader()
        {
            Loaded += ControlLoaded;
            Unloaded += ControlUnloaded;
        }

        /// <summary>
        /// Copies the settings Save needs from another header. The copy takes its Width from the
        /// source's DesignerWidth and its Position from DesignerPostion, and it is not hooked to
        /// Loaded or Unloaded.
        /// </summary>
        public ColumnHeader(ColumnHeader columnHeader)
        {
            Visible = columnHeader.Visible;
            Width = columnHeader.DesignerWidth;
            Position = columnHeader.DesignerPostion;
            CanHide = columnHeader.CanHide;
            CanResize = columnHeader.CanResize;
            ID = columnHeader.ID;
            SortID = columnHeader.SortID;
            Sortable = columnHeader.Sortable;
            IsDefaultView = columnHeader.IsDefaultView;
        }

        public static readonly DependencyProperty IDProperty = DependencyProperty.Register("ID", typeof(string), typeof(ColumnHeader));
        public static readonly DependencyProperty CanResizeProperty = DependencyProperty.Register("CanResize", typeof(bool), typeof(ColumnHeader), new UIPropertyMetadata(true));
        public static readonly DependencyProperty ColumnTitleProperty = DependencyProperty.Register("ColumnTitle", typeof(string), typeof(ColumnHeader), new UIPropertyMetadata(null));
        public static readonly DependencyProperty CanHideProperty = DependencyProperty.Register("CanHide", typeof(bool), typeof(ColumnHeader), new UIPropertyMetadata(true));
        public static readonly DependencyProperty IsDefaultViewProperty = DependencyProperty.Register("IsDefaultView", typeof(bool), typeof(ColumnHeader), new UIPropertyMetadata(true));
        public static readonly DependencyProperty AllowsReorderProperty = DependencyProperty.Register("AllowsReorder", typeof(bool), typeof(ColumnHeader), new UIPropertyMetadata(true));
        /// <summary>
        /// Visible and FeatureEnabled have change callbacks that collapse or restore the column
        /// immediately; the other properties are plain stores read elsewhere.
        /// </summary>
        public static readonly DependencyProperty VisibleProperty = DependencyProperty.Register("Visible", typeof(bool), typeof(ColumnHeader), new FrameworkPropertyMetadata(true, FrameworkPropertyMetadataOptions.AffectsRender, OnSetVisible));
        public static readonly DependencyProperty FeatureEnabledProperty = DependencyProperty.Register("FeatureEnabled", typeof(bool), typeof(ColumnHeader), new FrameworkPropertyMetadata(true, FrameworkPropertyMetadataOptions.AffectsRender, OnSetEnabled));
        public static readonly DependencyProperty SortableProperty = DependencyProperty.Register("Sortable", typeof(bool), typeof(ColumnHeader), new FrameworkPropertyMetadata(false));
        public static readonly DependencyProperty SortIDProperty = DependencyProperty.Register("SortID", typeof(string), typeof(ColumnHeader), new FrameworkPropertyMetadata(string.Empty));
        public static readonly DependencyProperty IsExportableProperty = DependencyProperty.Register("IsExportable", typeof(bool), typeof(ColumnHeader), new FrameworkPropertyMetadata(true));
        public static readonly DependencyProperty ExportFormatStringProperty = DependencyProperty.Register("ExportFormatString", typeof(string), typeof(ColumnHeader), new FrameworkPropertyMetadata(string.Empty));

        private bool _loaded;
        /// <summary>
        /// CanHide and CanResize as they were just before FeatureEnabled became false, restored
        /// when it becomes true again.
        /// </summary>
        private bool _canHideBeforeDisable = true;
        private bool _canResizeBeforeDisable = true;
        /// <summary>
        /// Gets and sets the container ID to identify the column uniquely.
        /// </summary>
        public string ID
        {
            get { return (string)GetValue(IDProperty); }
            set { SetValue(IDProperty, value); }
        }

        /// <summary>
        /// Gets and sets whether the column is resizable.
        /// </summary>
        public bool CanResize
        {
            get { return (bool)GetValue(CanResizeProperty); }
            set { SetValue(CanResizeProperty, value); }
        }

        /// <summary>
        /// The title used as the view header.
        /// </summary>
        public string ColumnTitle
        {
            // Falls back to the header Content as text when no title, or only whitespace, has been
            // set.
            get
            {
                var title = (string)GetValue(ColumnTitleProperty);
                if (!string.IsNullOrWhiteSpace(title)) return title;
                return Content?.ToString();
            }
            set { SetValue(ColumnTitleProperty, value); }
        }

        /// <summary>
        /// Gets and sets the bool value to determine the visibility of the header.
        /// </summary>
        public bool Visible
        {
            get { return (bool)GetValue(VisibleProperty); }
            set { SetValue(VisibleProperty, value); }
        }
    
        /// <summary>
        /// Indicates whether the column header is enabled.
        /// </summary>
        public bool FeatureEnabled
        {
            get { return (bool)GetValue(FeatureEnabledProperty); }
            set { SetValue(FeatureEnabledProperty, value); }
        }

        /// <summary>
        /// Gets and sets the bool value to determine whether the column data can be sorted.
        /// </summary>
        public bool Sortable
        {
            get { return (bool)GetValue(SortableProperty); }
            set { SetValue(SortableProperty, value); }
        }

        /// <summary>
        /// The unique ID for sorting by this header.
        /// </summary>
        public string SortID
        {
            get { return (string)GetValue(SortIDProperty); }
            set { SetValue(SortIDProperty, value); }
        }

        /// <summary>
        /// Gets and sets whether the column can be exported.
        /// </summary>
        public bool IsExportable
        {
            get { return (bool)GetValue(IsExportableProperty); }
            set { SetValue(IsExportableProperty, value); }
        }

        /// <summary>
        /// Gets and sets the format string used when exporting the column.
        /// </summary>
        public string ExportFormatString
        {
            get { return (string)GetValue(ExportFormatStringProperty); }
            set { SetValue(ExportFormatStringProperty, value); }
        }

        public int DesignerPostion { get; set; }

        /// <summary>
        /// Gets and sets the value that displays the order in which a column is shown in the customisation panel.
        /// </summary>
        public int Position { get; set; } = -1;

        /// <summary>
        /// Gets and sets whether the column can be hidden from the view.
        /// </summary>
        public bool CanHide
        {
            get { return (bool)GetValue(CanHideProperty); }
            set { SetValue(CanHideProperty, value); }
        }
        
        /// <summary>
        /// NaN until the first load or hide. With NaN, ArrangeOverride uses DesignerWidth, but
        /// SetVisible assigns NaN itself because NaN &lt;= 5.0 is false.
        /// </summary>
        private double SessionWidth { get; set; } = double.NaN;

        /// <summary>
        /// The width captured by Load from ActualWidth before saved settings are applied; it is the
        /// fallback whenever SessionWidth is unusable.
        /// </summary>
        public double DesignerWidth { get; set; } = double.NaN;

        /// <summary>
        /// Gets and sets whether the view line should be the default. This line cannot be hidden.
        /// </summary>
        public bool IsDefaultView
        {
            get { return (bool)GetValue(IsDefaultViewProperty); }
            set { SetValue(IsDefaultViewProperty, value); }
        }

        /// <summary>
        /// Gets and sets whether the user is allowed to reorder the header.
        /// </summary>
        public bool AllowsReorder
        {
            get { return (bool)GetValue(AllowsReorderProperty); }
            set { SetValue(AllowsReorderProperty, value); }
        }

        /// <summary>
        /// On triggers during header load set the visibility according to Visible.
        /// </summary>
        private void ControlLoaded(object sender, RoutedEventArgs e)
        {
            // Registered with handledEventsToo so the minimum-width clamp still runs after the
            // thumb has already handled the drag.
            this.AddHandler(Thumb.DragDeltaEvent, new DragDeltaEventHandler(OnMinimumWidth), true);

            // Only a zero-width, invisible, disabled header with a nonzero SessionWidth and a
            // DesignerWidth of exactly 0 skips this block, which keeps its remembered SessionWidth
            // instead of overwriting it with 0. A NaN DesignerWidth is unequal to 0, so before
            // Load the block always runs.
            if (ActualWidth != 0 || Visible || SessionWidth == 0 || DesignerWidth != 0 || IsEnabled)
            {
                SessionWidth = ActualWidth;
                // _loaded is still false here, so SetVisible only acts when hiding; a visible
                // header keeps the width the layout gave it.
                SetVisible(Visible);
            }

            _loaded = true;
        }

        private void ControlUnloaded(object sender, RoutedEventArgs e)
        {
            RemoveHandler(Thumb.DragDeltaEvent, new DragDeltaEventHandler(OnMinimumWidth));
            _loaded = false;
        }

        /// <inheritdoc />.
        protected override Size ArrangeOverride(Size finalSize)
        {
            // A fixed-width column is forced back on every arrange pass, which undoes any drag.
            // SessionWidth is used when positive, otherwise DesignerWidth: a SessionWidth of 120
            // keeps 120, while 0 or NaN gives DesignerWidth.
            if (_loaded && !CanResize)
            {
                var col = Column;
                if (col != null)
                {
                    Width = SessionWidth > 0 ? SessionWidth : DesignerWidth;
                    col.Width = Width;
                }
            }

            return base.ArrangeOverride(finalSize);
        }

        /// <summary>
        /// Set by OnMouseMove while the left button is down and cleared on the next left button
        /// release; it marks that the press turned into a drag.
        /// </summary>
        private bool _resizing = false;

        /// <inheritdoc />.
        protected override void OnPreviewMouseLeftButtonUp(MouseButtonEventArgs e)
        {
            // Any left-button drag, whether a resize or a reorder, ends by asking the parent list
            // to save its column customisation; plain clicks do not.
            if (_resizing)
            {
                var parentListView = GetParentListView(this);
                if (parentListView != null)
                {
                    parentListView.SaveColumnCustomisation();
                }
            }

            _resizing = false;
            base.OnPreviewMouseLeftButtonUp(e);
        }

        protected override void OnClick()
        {

            if (Sortable)
            {
                var parentListView = GetParentListView(this);
                if (parentListView != null)
                {
                    parentListView.SortByColumn(this);
                }
            }
        
            base.OnClick();
        }

        /// <inheritdoc />.
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);

            if (Mouse.LeftButton == MouseButtonState.Pressed)
            {
                _resizing = true;
            }            
        }

        private static void OnSetEnabled(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var columnHeader = (ColumnHeader)d;
            if (columnHeader != null)
            {
                var value = (bool)e.NewValue;
                // The column is shown only when the feature is enabled and Visible is true.
                // Disabling hides it but leaves Visible unchanged, so re-enabling brings back the
                // user's choice.
                columnHeader.SetVisible(value && columnHeader.Visible);

                // WPF calls this only when the value actually changes, so the flags are captured
                // once per disable. For example, with CanHide true, disabling stores true and sets
                // CanHide false, and enabling sets CanHide true again.
                if (!value)
                {
                    columnHeader._canHideBeforeDisable = columnHeader.CanHide;
                    columnHeader._canResizeBeforeDisable = columnHeader.CanResize;
                }

                columnHeader.CanHide = value && columnHeader._canHideBeforeDisable;
                columnHeader.CanResize = value && columnHeader._canResizeBeforeDisable;
            }
        }

        private static void OnSetVisible(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var columnHeader = (ColumnHeader)d;
            if (columnHeader != null)
            {
                columnHeader.SetVisible((bool)e.NewValue);
            }
        }

        private void SetVisible(bool isVisible)
        {
            var col = Column;
            if (col != null)
            {
                // Hiding saves the current column width, collapses and disables the header, and
                // sets the column width to 0. The disabled state is one of the tests ControlLoaded
                // uses to keep SessionWidth when the header is reloaded.
                if (!isVisible)
                {
                    SessionWidth = col.Width;

                    Visibility = Visibility.Collapsed;
                    IsEnabled = false;
                    col.Width = 0;
                }
                else
                {
                    // Showing only takes effect once the header is loaded. A stored width of 5 or
                    // less, such as the 0 saved when hiding a column that was already zero width,
                    // falls back to DesignerWidth. For example, a SessionWidth of 80 restores 80,
                    // while a SessionWidth of 3 restores DesignerWidth.
                    if (_loaded)
                    {
                        Visibility = Visibility.Visible;
                        IsEnabled = true;
                        col.Width = SessionWidth <= 5.0 ? DesignerWidth : SessionWidth;
                    }
                }
            }
        }

        /// <summary>
        /// Clamps the column of the header whose thumb is being dragged to this header's MinWidth,
        /// so a resize cannot shrink it below that.
        /// </summary>
        private void OnMinimumWidth(object sender, DragDeltaEventArgs e)
        {
            var thumb = (e.OriginalSource as Thumb);
            if (thumb != null)
            {
                var columnHeader = thumb.TemplatedParent as GridViewColumnHeader;
                if (columnHeader == null) return;

                if (columnHeader.Column.ActualWidth < MinWidth)
                {
                    columnHeader.Column.Width = MinWidth;
                }
            }
        }

        /// <summary>
        /// Recurses one visual parent at a time until it finds a ConfigurableListView or the root's
        /// null parent ends the search.
        /// </summary>
        private ConfigurableListView GetParentListView(DependencyObject child)
        {
            var parentObject = VisualTreeHelper.GetParent(child);
            if (parentObject is ConfigurableListView) return parentObject as ConfigurableListView;
            if (parentObject != null && parentObject != child) return GetParentListView(parentObject);
            return null;
        }

        /// <summary>
        /// Does nothing unless the header sits directly in a GridViewHeaderRowPresenter inside a
        /// ConfigurableListView. Position becomes the column's index in the presenter, which is the
        /// on-screen order, or -1 if the column is absent.
        /// </summary>
        public void Save()
        {
            if (this.Parent is GridViewHeaderRowPresenter rowPresenter)
            {
                Position = rowPresenter.Columns.IndexOf(Column);

                var parentListView = GetParentListView(this);
                if (parentListView != null)
                {
                    if (this.FeatureEnabled)
                    {
                        ColumnManager.Save(new ColumnData(parentListView, this, Position));
                    }
                    else
                    {
                        // A feature-disabled header has been hidden by OnSetEnabled, so a copy
                        // marked visible is saved instead; the disable is not stored as the user
                        // hiding the column.
                        var cust = new ColumnHeader(this)
                        {
                            Visible = true
                        };
                        ColumnManager.Save(new ColumnData(parentListView, cust, Position));
                    }                    
                }
            }
        }

        /// <summary>
        /// DesignerWidth is fixed from the current ActualWidth before any stored state is applied.
        /// Setting Visible runs OnSetVisible and may hide the column at once. The stored Width is
        /// not applied here; it is returned to the caller inside the ColumnData, or null is
        /// returned when nothing valid is stored.
        /// </summary>
        public ColumnData Load(string listViewId)
        {
            DesignerWidth = ActualWidth;

            var columnData = ColumnManager.Load(listViewId, ID);
            if (columnData != null)
            {
                Visible = columnData.Visible;
                Position = columnData.Position;
            }

            return columnData;
        }

        protected override void OnPreviewMouseMove(MouseEventArgs e)
        {
            // When reordering is off, mouse moves are swallowed in the preview phase unless they
            // come from the resize thumb, so dragging the header cannot start a reorder while
            // resizing still works.
            if (!AllowsReorder && !(e.OriginalSource is Thumb))
            {
                e.Handled = true;
                return;
            }

            base.OnPreviewMouseMove(e);
        }

    }

}
