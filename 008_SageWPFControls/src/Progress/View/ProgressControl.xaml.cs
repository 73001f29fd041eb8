using System.Collections.Specialized;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Sage.WPF.Controls.ViewModel;
using System.Linq;
using System.Globalization;

namespace Sage.WPF.Controls.Progress.View
{
    /// <summary>
    /// Interaction logic for ProgressControl.xaml
    /// </summary>
    public partial class ProgressControl : UserControl
    {
        /// <summary>
        /// Holds the progress items for the ProgressControl
        /// </summary>
        public static readonly DependencyProperty ProgressItemsProperty = DependencyProperty.Register("ProgressItems", typeof(ObservableCollection<IProgressViewModel>),
            typeof(ProgressControl), new FrameworkPropertyMetadata(new PropertyChangedCallback(ProgressItemsChanged)));

        public static readonly DependencyProperty ViewModelProperty = DependencyProperty.Register("ViewModel", typeof(WizardViewModel),
            typeof(ProgressControl));

        private int ActiveItem { get; set; }

        public ObservableCollection<IProgressViewModel> ProgressItems
        {
            get { return (ObservableCollection<IProgressViewModel>)GetValue(ProgressItemsProperty); }
            set { SetValue(ProgressItemsProperty, value); }
        }

        public static void ProgressItemsChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs eventArgs)
        {
            ProgressControl view = dependencyObject as ProgressControl;
            // The handler captures this view and recalculates on every add, remove or replace in
            // the new collection.
            if (view != null && eventArgs.NewValue is ObservableCollection<IProgressViewModel>)
            {
                ObservableCollection<IProgressViewModel> items = (ObservableCollection<IProgressViewModel>)eventArgs.NewValue;
                // Watch changes to the progess list 
                items.CollectionChanged += (object sender, NotifyCollectionChangedEventArgs e) =>
                {
                    ObservableCollection<IProgressViewModel> sentitems = sender as ObservableCollection<IProgressViewModel>;
                    if (sentitems != null)
                    {
                        RecalculateWidth(view, sentitems);
                    }
                };

                if (view != null)
                {
                    // Sizes the column for the items already present when the collection is
                    // assigned.
                    RecalculateWidth(view, items);
                }
            }
        }

        public static void RecalculateWidth(ProgressControl view, ObservableCollection<IProgressViewModel> progressItems)
        {
            // Adjust the Label Col Width
            Typeface typeface = new Typeface(view.FontFamily, view.FontStyle, FontWeights.Bold, view.FontStretch);

            // Calculate the extra size from the item template being used for the list's inline TextBlock
            DependencyObject item = view.ProgressItemList.ItemTemplate.LoadContent();
            // Ends up as the horizontal margins of the last TextBlock among the template root's
            // direct children, not a sum over all of them.
            double extraWidth = 0;
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(item); i++)
            {
                var textblock = VisualTreeHelper.GetChild(item, i) as TextBlock;
                if (textblock != null)
                {
                    extraWidth = textblock.Margin.Left + textblock.Margin.Right;
                }
            }

            foreach (IProgressViewModel model in progressItems)
            {
                // FormattedText throws on a null string, so every Label must be set before the
                // items reach this control.
                FormattedText formattedText = new FormattedText(
                    model.Label,
                    CultureInfo.CurrentCulture,
                    FlowDirection.LeftToRight,
                    typeface,
                    view.FontSize,
                    Brushes.Black,
                    VisualTreeHelper.GetDpi(view).PixelsPerDip);
                // The column only ever grows: a 80-wide label with 5 + 5 margin gives 90, and
                // later shorter or removed labels never shrink it.
                if (view.LabelColWidth < formattedText.Width + extraWidth)
                {
                    view.LabelColWidth = formattedText.Width + extraWidth;
                }
            }
        }

        /// <summary>
        /// Sets or gets the current view model for the progress control, so custom events can be setup, in the viewModel.MoveTo event
        /// </summary>
        public WizardViewModel ViewModel
        {
            get { return (WizardViewModel)GetValue(ViewModelProperty); }
            set { SetValue(ViewModelProperty, value); }
        }

        /// <summary>
        /// Width of the label cell.  Allows the column to auto-size.
        /// </summary>
        public double LabelColWidth { get; set; }

        public ProgressControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Moves the progress to a specific page based off a page number
        /// </summary>
        /// <param name="page">Page number of the desired target page</param>
        public void MoveTo(int page)
        {
            // ViewModel must be set before any move, or this throws.
            ViewModel.MoveTo(page);
        }

        /// <summary>
        /// Resets all progress items to inactive and not visited.
        /// </summary>
        public void Reset()
        {
            ObservableCollection<IProgressViewModel> progressItems = this.ProgressItems;
            if (progressItems == null)
            {
                return;
            }

            // All is used only to visit every item; the lambda always returns true so no item is
            // skipped.
            progressItems.All((IProgressViewModel s) =>
            {
                s.IsActive = false;
                s.Visited = false;
                return true;
            });
        }

        private void TextBlock_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // The handler must only be attached to TextBlocks; the cast throws for any other
            // sender.
            var textBlock = (TextBlock)sender;
            if (textBlock != null)
            {
                var progviewmodel = textBlock.DataContext as IProgressViewModel;
                if (progviewmodel != null)
                {
                    // Each progress item needs a Page, since its page number drives the move.
                    this.MoveTo(progviewmodel.Page.PageNumber);
                }
            }
        }
    }
}
