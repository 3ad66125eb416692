/*
 * Code-behind for the help page that keeps its header text and the height and margin of an
 * accordion element in step with the page's view model. The constructor reads the view model from
 * BindingContext, gives it a reference back to the page and subscribes to its PropertyChanged;
 * OnDisappearing removes that handler. A data template built in code shows each subcategory as a
 * name header followed by its question list, using a CollectionView on Android and a bindable
 * StackLayout on iOS. Resource lookups fall back from page resources to application resources.
 */
using System.ComponentModel;
using CyneTec.ViewModels;
using CyneTec.Views.Controls;
using CyneTec.Views.Pages.BasePages;

namespace CyneTec.Views.Pages
{
    public partial class HelpPage : BasePage
    {
        /// <summary>
        /// Base height and margin of accordIc while it is collapsed; when open, per-item amounts
        /// are added to these.
        /// </summary>
        double originalHeight = 50;
        double originalMargin = 120;

        public HelpPage()
        {
            InitializeComponent();
            
            // BindingContext must already be a HelpPageCommond once InitializeComponent has run,
            // or this cast throws.
            var viewData = (HelpPageCommond)BindingContext;
            headerName.Text = viewData.Name;
            viewData.HelpPage = this;
            viewData.PropertyChanged += HelpViewData_PropertyChanged;

            Sentry();

        }

        private DataTemplate CreateSubCategoryTemplate()
        {
            // Platforms other than Android and iOS get only the name header, with no question
            // list.
            return new DataTemplate(() =>
            {
                var subCategoryLayout = new StackLayout
                {
                    Margin = new Thickness(0),
                    Padding = new Thickness(0),
                    Spacing = 0
                };
                subCategoryLayout.Loaded += SubCategory_Loaded;

                var headerGrid = new Microsoft.Maui.Controls.Grid
                {
                    Padding = new Thickness(0),
                    ColumnDefinitions =
                    {
                        new ColumnDefinition(GridLength.Star),
                        new ColumnDefinition(new GridLength(30))
                    },
                    RowDefinitions =
                    {
                        new RowDefinition(GridLength.Auto)
                    },
                    VerticalOptions = LayoutOptions.Fill
                };

                var nameLabel = new Label
                {
                    Margin = new Thickness(10, 10, 0, 0),
                    FontSize = 15,
                    HorizontalOptions = LayoutOptions.Start
                };
                // Places the label in row index 1 of the grid.
                Microsoft.Maui.Controls.Grid.SetRow(nameLabel, 1);
                nameLabel.SetValue(LabelAttachedProperties.IsAutoFitProperty, false);
                nameLabel.SetBinding(VisualElement.IsVisibleProperty,
                    new Binding("Name", BindingMode.OneWay, (IValueConverter)FindStaticResource("NullToFalseConverter")));
                nameLabel.SetValue(VisualElement.StyleProperty, FindStaticResource("HeadingLabel"));
                nameLabel.SetBinding(Label.TextProperty, new Binding("Name", BindingMode.OneWay));

                headerGrid.Children.Add(nameLabel);
                subCategoryLayout.Children.Add(headerGrid);

                if (DeviceInfo.Platform == DevicePlatform.Android)
                {
                    var questionList = new CollectionView
                    {
                        Margin = new Thickness(20, 10, 0, 15)
                    };
                    questionList.SetValue(ItemsView.ItemTemplateProperty, FindStaticResource("templateQuestion"));
                    questionList.SetBinding(ItemsView.ItemsSourceProperty, new Binding("Questions", BindingMode.OneWay));
                    // When the subcategory has no name its header is hidden, so this trigger moves
                    // the list to a different margin. Android uses a negative top margin here,
                    // while iOS uses 10.
                    questionList.Triggers.Add(CreateEmptyNameTrigger(typeof(CollectionView), new Thickness(0, -10, 0, 15)));
                    subCategoryLayout.Children.Add(questionList);
                }
                else if (DeviceInfo.Platform == DevicePlatform.iOS)
                {
                    var questionStack = new StackLayout
                    {
                        Margin = new Thickness(20, 10, 0, 15)
                    };
                    questionStack.SetValue(BindableLayout.ItemTemplateProperty, FindStaticResource("templateQuestion"));
                    questionStack.SetBinding(BindableLayout.ItemsSourceProperty, new Binding("Questions", BindingMode.OneWay));
                    questionStack.Triggers.Add(CreateEmptyNameTrigger(typeof(StackLayout), new Thickness(0, 10, 0, 15)));
                    subCategoryLayout.Children.Add(questionStack);
                }

                return subCategoryLayout;
            });
        }

        /// <summary>
        /// Builds a trigger that applies the given margin when IsStringNullOrEmptyConverter turns
        /// the bound Name into a value matching "true".
        /// </summary>
        private DataTrigger CreateEmptyNameTrigger(Type targetType, Thickness margin)
        {
            var trigger = new DataTrigger(targetType)
            {
                Binding = new Binding("Name", BindingMode.OneWay, (IValueConverter)FindStaticResource("IsStringNullOrEmptyConverter")),
                Value = "true"
            };
            trigger.Setters.Add(new Setter { Property = View.MarginProperty, Value = margin });
            return trigger;
        }

        /// <summary>
        /// Looks in the page's own resources first, then the application's, and returns null if
        /// neither has the key; callers cast the result directly.
        /// </summary>
        private object FindStaticResource(string key)
        {
            if (Resources.TryGetValue(key, out var value))
                return value;
            if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
                return value;
            return null;
        }

        private async void SubCategory_Loaded(object? sender, EventArgs e)
        {
            try
            {
                // Setting BindingContext to null and then back to the same SubCategory makes every
                // binding in the loaded layout evaluate again. Any failure, including a sender
                // that is not a VisualElement, goes to Sentry.
                var list = sender as Microsoft.Maui.Controls.VisualElement;
                var viewData = (SubCategory)list.BindingContext;
                list.BindingContext = null;
                list.BindingContext = viewData;
            }
            catch (Exception ex)
            {
                Sentry(ex);
            }
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            var viewData = (HelpPageCommond)BindingContext;
            // Removes the handler added in the constructor so the view model does not keep calling
            // back into this page.
            viewData.PropertyChanged -= HelpViewData_PropertyChanged;
        }
      

        /// <summary>
        /// Every property change, whatever its name, refreshes the header and resizes the
        /// accordion.
        /// </summary>
        private void HelpViewData_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            try
            {
                var viewData = (HelpPageCommond)sender as HelpPageCommond;
                headerName.Text = viewData.Name;

                var viewData2 = (HelpPageCommond)sender as HelpPageCommond;
                if (viewData2.IsAccordOpen)
                {
                    // Each declaration item adds 60 to the height, so with 3 items the height
                    // becomes 50 + 3 × 60 = 230. The double assigned to Margin becomes a uniform
                    // Thickness on all four sides.
                    accordIc.HeightRequest = originalHeight + HelpPageCommond.DeclarationItems.Count * 60;
                    accordIc.Margin = originalMargin + HelpPageCommond.DeclarationItems.Count * spaceBetweenItems;
                }
                else
                {
                    accordIc.HeightRequest = originalHeight;
                    accordIc.Margin = originalMargin;
                }
            }
            catch (Exception ex) { Sentry(ex); }
        }
    }
}
