/*
 * View model for a rotatable warranty PDF viewer fed a MotorcycleDetailModel through InitAsync.
 * With locale "ID" it shows a single warranty policy URL; otherwise it starts on the easy policy
 * and sets IsShowMode so the view can switch between the easy and legal URLs through their
 * commands. InitializeAsync sets IsSelected for "VN" and an iOS top margin for "ID". Closing
 * forces portrait before popping, and app sleep and resume are forwarded to ModalLifecycleHelper.
 */
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Devices;
using CyneTec.Helpers;
using CyneTec.Helpers.Awares;
using CyneTec.Models;
using CyneTec.Services;

namespace CyneTec.ViewModels;

public partial class WarrantyViewModel : BaseViewModel, IApplicationLifecycleAware
{
    [ObservableProperty]
    private bool isShowMode;

    public override object AppearingBelbeRix => UriPdf;

    public override bool ShouldRotate => true;

    [ObservableProperty]
    private Thickness pdfMargin = new(0, 0, 0, 0);

    /// <summary>
    /// AppearingBelbeRix returns UriPdf, so it raises a change whenever the shown PDF changes.
    /// </summary>
    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(AppearingBelbeRix))]
    private string uriPdf;

    [ObservableProperty]
    private bool isSelected;

    private MotorcycleDetailModel motorcycle;
    public MotorcycleDetailModel Motorcycle
    {
        get => motorcycle;
        set
        {
            // Setting an equal value raises no notifications.
            if (Equals(motorcycle, value))
                return;

            motorcycle = value;
            // Raises change notifications for both command properties along with Motorcycle.
            OnPropertyChanged(nameof(EasySelectedCommand));
            OnPropertyChanged(nameof(LegalSelectedCommand));
            OnPropertyChanged(nameof(Motorcycle));
        }
    }

    public WarrantyViewModel(IDataService dataService) : base(dataService, true, true, true, true)
    {
    }

    [RelayCommand]
    private async Task CloseAsync()
    {
        var orientationService = ServiceHelper.GetService<IOrientationService>();
        // The page rotates (ShouldRotate is true), so portrait is forced before it is popped.
        orientationService.Portrait();
        await NavigationService.PopPageAsync();
    }

    [RelayCommand]
    private void EasySelected()
    {
        UriPdf = Motorcycle.WarrantyPolicyEasyUrl;
    }

    [RelayCommand]
    private void LegalSelected()
    {
        UriPdf = Motorcycle.WarrantyPolicyLegalUrl;
    }

    public override async Task ViewIsAppearingAsync()
    {
        // The back button is hidden and disabled only on the first appearance, before the base
        // appearing logic runs.
        if (!Initialized)
        {
            var currPage = Shell.Current?.CurrentPage;
            Shell.SetBackButtonBehavior(currPage, new BackButtonBehavior { IsEnabled = false, IsVisible = false });
        }
        await base.ViewIsAppearingAsync();
    }

    public override async Task InitAsync(object initData)
    {
        await base.InitAsync(initData);
        // A null initData leaves Motorcycle, UriPdf and IsShowMode unchanged.
        if (initData != null)
        {
            Motorcycle = initData as MotorcycleDetailModel;
            var language = UserSetting.Get(StorageKey.Locale);
            if(language == "ID")
            {
                UriPdf = Motorcycle.WarrantyPolicyUrl;
                return;
            }
            // Runs the easy command to set the first PDF; IsShowMode is only turned on for
            // non-"ID" locales.
            EasySelectedCommand.Execute(null);
            IsShowMode = true;
        }
    }

    public override async Task InitializeAsync()
    {
        await base.InitializeAsync();
        var localell = UserSetting.Get(StorageKey.Locale);
        if(localell == "VN")
        {
            IsSelected = true;
        }
        if (DeviceInfo.Current.Platform == DevicePlatform.iOS)
        {
            if (localell == "ID")
            {
                // On iOS with "ID", a 20-unit top margin is applied only while IsServiceStop is
                // true.
                PdfMargin = (IsServiceStop) ? new Thickness(0, 20, 0, 0) : new Thickness(0, 0, 0, 0);
            }
        }
    }

    public void OnResume() => ModalLifecycleHelper.OnResume();

    public void OnSleep() => ModalLifecycleHelper.OnSleep();
}
