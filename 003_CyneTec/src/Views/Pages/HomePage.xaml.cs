/*
 * Code-behind for the home page that wires its view model, a bike carousel, a promotion banner, a
 * message bubble and a tap-to-command menu grid. The constructor builds the view, installs a
 * template selector for the carousel and binds the view model before other work. A messenger
 * registration feeds text into the latest-message bubble, and a static flag on Constant keeps it
 * hidden once dismissed. Each appearance runs the view model's init and appearing steps inside the
 * busy counter. Menu taps are mapped from an x position to a column index and then to a view model
 * command.
 */
using CommunityToolkit.Maui.Extensions;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using SkiaSharp;
using SkiaSharp.Views.Maui;
using SkiaSharp.Views.Maui.Controls;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using CyneTec.Helpers;
using CyneTec.Helpers.Extensions;
using CyneTec.Messages;
using CyneTec.Models;
using CyneTec.Services;
using CyneTec.ViewModels;
using CyneTec.Views.Pages.BasePages;
using CyneTec.Views.Themes;

namespace CyneTec.Views.Pages;

public partial class HomePage : BasePage
{
    public HomeViewModel HomeViewModel
    {
        set
        {
            // Skips redundant PropertyChanged notifications when the same view model instance is
            // assigned again.
            if (Equals(_homeViewModel, value))
            {
                return;
            }
            _homeViewModel = value;
            OnPropertyChanged(nameof(HomeViewModel));
        }
        get => _homeViewModel;
    }

    private HomeViewModel _homeViewModel;

    /// <summary>
    /// Carries each new, smaller promotion shift into a stream that is debounced by 500 ms and then
    /// delivered on the synchronization context captured in the constructor.
    /// </summary>
    readonly Subject<int> _whenPromotionPositionShiftChanged = new();

    /// <summary>
    /// Holds the smallest overlay width seen so far; the starting value of 999 lets the first
    /// positive measurement through.
    /// </summary>
    int _minPotionShift = 999;

    /// <summary>
    /// Guards the navigation bar colour so that it is set only on the first Loaded event of this
    /// page instance.
    /// </summary>
    bool _loaded;

    public HomePage(HomeViewModel vm)
    {
        // The view is built first: the binding context's change handler sizes its named layouts.
        InitializeComponent();
        // The selector is set before the binding context, so carousel items already have templates
        // when the view model's data arrives.
        carouselView.ItemTemplate = new CarouselItemTemplateSelector(new DataTemplate(CreateMotorcycleItemView), (DataTemplate)Resources["registerItemTemplate"]);
        BindingContext = vm;
        HomeViewModel = vm;
        // The handler receives the page as a parameter, so the lambda does not capture this, which
        // the weak messenger relies on to let the page be collected.
        WeakReferenceMessenger.Default.Register<HomePage, SetContentBubbleMessage>(this, (page, message) => page.SetContentBubble(message.Value));
        Shell.SetNavBarIsVisible(this, false);
        _whenPromotionPositionShiftChanged
            .DebounceTime(TimeSpan.FromMilliseconds(500))
            .ObserveOn(SynchronizationContext.Current)
            .Subscribe(promotionWidth =>
            {
            });
    }

    private void Promotion_ImageSizeChanged(object sender, EventArgs e)
    {
        var promotionWidth = ((View)sender).Width;
        if (promotionWidth > 0)
        {
            // For example, a device width of 390 and a promotion width of 300 give 390 − 300 − 15
            // = 75, which is below 999 and so is stored and pushed. Only a later, narrower result
            // is pushed again.
            var overlayWidth = (int)(Constant.WidthOfDevice - promotionWidth - 15);
            if (overlayWidth < _minPotionShift)
            {
                _minPotionShift = overlayWidth;
                _whenPromotionPositionShiftChanged.OnNext(overlayWidth);
            }
        }
    }

    protected override async void OnAppearing()
    {
        // The busy counter is raised before any awaited work, and the finally block lowers it
        // again even if InitAsync or ViewIsAppearingAsync throws.
        HomeViewModel?.BusyManager.IncreaseRequest();

        base.OnAppearing();

        try
        {
            BelbeRixHelper.Treasure(this);

            // InitAsync completes before ViewIsAppearingAsync starts.
            await HomeViewModel.InitAsync();
            await HomeViewModel.ViewIsAppearingAsync();
        }
        finally
        {
            HomeViewModel?.BusyManager.DecreaseRequest();
        }
    }

    async void Handle_AppTappedAsync(object sender, EventArgs e)
    {
        // Picks the store listing that matches the running platform and opens it through the
        // browser service.
        if (DeviceInfo.Platform == DevicePlatform.iOS)
        {
            await ServiceHelper.GetService<IBrowserService>().OpenAsync("https://itunes.apple.com/jp/app/ralleria-parts-catalogue/id940339869?mt=8", "web");
        }
        else
        {
            await ServiceHelper.GetService<IBrowserService>().OpenAsync("https://play.google.com/store/apps/details?id=jp.co.ralleriaMotor.partsCatalogue", "web");
        }
    }
    async void Handle_BannerTappedAsync(object sender, EventArgs e)
    {
        var data = (sender as Border).BindingContext as PromotionModel;

        // The tap is recorded together with the banner's link before the link is opened.
        BelbeRixHelper.Treasure(this, linkURL: data.LinkUrl, type: "PromotionBanner");

        await ServiceHelper.GetService<IBrowserService>().OpenAsync(data.LinkUrl, "web");
    }

    void OnCanvasViewPaintSurface(object sender, SKPaintSurfaceEventArgs e)
    {
        var info = e.Info;
        SKCanvas canvas = e.Surface.Canvas;

        canvas.Clear();

        SKPaint paintPath = new()
        {
            IsAntialias = true,
            Style = SKPaintStyle.Fill,
            Color = ThemeUtil.GetResourceColorByKey("BubbleHomePageBackground").ToSKColor(),
            StrokeWidth = 1
        };

        SKPath path = new();
        path.MoveTo(0, 0);
        path.LineTo(info.Width, 0);
        path.LineTo(info.Width / 2, info.Height / 2);
        // The path runs from the top-left corner to the top-right, then to the surface centre,
        // then towards (−width, −height), and Close joins it back to the start. It is filled in
        // the theme's bubble colour.
        path.LineTo(-info.Width, -info.Height);

        var color = SKColor.Parse(Colors.Gray.ToHex());
        // On iOS the gray shadow is offset by 1,1 with a blur of 8; on other platforms it has no
        // offset and blurs 2 horizontally and 5 vertically.
        if (DeviceInfo.Current.Platform == DevicePlatform.iOS)
        {
            paintPath.ImageFilter = SKImageFilter.CreateDropShadow(1f, 1f, 8, 8, color);
        }
        else
        {
            paintPath.ImageFilter = SKImageFilter.CreateDropShadow(0, 0, 2, 5, color);
        }
        path.Close();
        canvas.DrawPath(path, paintPath);
    }

    private void Button_Clicked(object sender, EventArgs e)
    {
        bubbleMessageLastestGrid.IsVisible = false;
        // Clearing the static flag also makes later SetContentBubble calls keep the bubble hidden.
        Constant.IsShowBubbleLastestMessage = false;
    }

    /// <summary>
    /// The latest message's bubble shows it until it is tapped away (IsShowBubbleLastestMessage).
    /// </summary>
    private void SetContentBubble(string content)
    {
        bubbleMessageLastestButton.Text = content;
        bubbleMessageLastestGrid.IsVisible = Constant.IsShowBubbleLastestMessage && !string.IsNullOrEmpty(content);
    }

    /// <summary>
    /// A bike's card is built by CreateMotorcycleItemView; the last card invites a registration.
    /// </summary>
    private sealed class CarouselItemTemplateSelector(DataTemplate motorcycle, DataTemplate register) : DataTemplateSelector
    {
        protected override DataTemplate OnSelectTemplate(object item, BindableObject container) =>
            item is HomeViewModel.MotorcycleCarouselItemView ? motorcycle : register;
    }

    public void UpdateView()
    {
        // Asks the scroll view to measure again so that the layout picks up size changes.
        scrollView.InvalidateMeasure();
    }

    private void Button_Clicked_Resize(object sender, EventArgs e)
    {
        UpdateView();
    }

    private void OnMenuGridNormalTapped(object sender, TappedEventArgs e)
    {
        if (sender is not Grid grid) return;

        Point? point = e.GetPosition(grid);
        if (!point.HasValue) return;

        var actualX = point.Value.X;
        var gridWidth = grid.Width;
        // A tap at exactly the right edge passes this check but yields a column index equal to the
        // column count, which no case handles.
        if (actualX < 0 || actualX > gridWidth || gridWidth <= 0) return;

        // Columns are treated as equal slices of the grid's width. For example, 5 definitions give
        // 5/2+1 = 3 columns; on a 300-wide grid a tap at x=250 falls in column 2, which runs
        // SosPressedCommand. Counts other than 3 or 4 run nothing.
        int columns = grid.ColumnDefinitions.Count / 2 + 1;
        var columnWidth = gridWidth / columns;
        var tappedColumn = (int)(actualX / columnWidth);

        if (columns == 3)
        {
            // The binding context of the grid is passed as the command parameter.
            ExecuteCommandInID(tappedColumn, grid.BindingContext);
        }
        else if (columns == 4)
        {
            ExecuteCommandInVN(tappedColumn, grid.BindingContext);
        }
    }

    private void ExecuteCommandInID(int tappedColumn, object param)
    {
        switch (tappedColumn)
        {
            case 0:
                HomeViewModel.OpenBikeDetailCommand.Execute(param);
                break;
            case 1:
                HomeViewModel.ServicePressedCommand.Execute(param);
                break;
            case 2:
                HomeViewModel.SosPressedCommand.Execute(param);
                break;
        }
    }

    private void ExecuteCommandInVN(int tappedColumn, object param)
    {
        switch (tappedColumn)
        {
            case 0:
                HomeViewModel.OpenBikeDetailCommand.Execute(param);
                break;
            case 1:
                HomeViewModel.ServicePressedCommand.Execute(param);
                break;
            case 2:
                // This layout has a parts-status entry that the three-column layout lacks, so the
                // SOS command moves from column 2 to column 3.
                HomeViewModel.OpenPartsStatusCommand.Execute(param);
                break;
            case 3:
                HomeViewModel.SosPressedCommand.Execute(param);
                break;
        }
    }

    private void OnHomePageLoaded(object sender, EventArgs e)
    {
        if (!_loaded)
        {
            _loaded = true;
            ServiceHelper.GetService<ISystemStyleManager>().SetNavigationBarColor(ThemeUtil.GetResourceColorByKey("PrimaryColor").GetHexString());
        }
    }
}
