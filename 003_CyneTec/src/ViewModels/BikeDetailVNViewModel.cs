/*
 * Drives the detail screen for one motorcycle and its service coupons. InitAsync takes a
 * MotorcycleModel, or null when there is no bike, and fills the level-sorted coupon list, the
 * warranty texts and the visibility flags. LoadDataAsync then replaces the coupon list with
 * statuses fetched through DataService. OpenCouponFlowAsync sends a tapped coupon, by its status,
 * to the service detail, used coupon, QR scan or PDF page. The theme message registration made in
 * InitAsync is removed in ViewIsRemovedAsync, and Receive forwards themes only when Locale is
 * "VN".
 */
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Maui.Networking;
using Newtonsoft.Json;
using CyneTec.Helpers;
using CyneTec.Helpers.Extensions;
using CyneTec.Messages;
using CyneTec.Models;
using CyneTec.Navigation;
using CyneTec.Services;
using CyneTec.Views.Pages;

namespace CyneTec.ViewModels;

public partial class BikeDetailVNViewModel : BikeDetailBaseViewModel
{
    /// <summary>
    /// Set once in InitAsync, either to the formatted warranty validity text or to the
    /// out-of-warranty text.
    /// </summary>
    [ObservableProperty] private string _policyDisplayInfo;

    public BikeDetailVNViewModel(IDataService dataService)
        : base(dataService)
    {
    }

    /// <summary>
    /// Backing field for ServiceDateCommand, whose setter raises the change notification by hand
    /// instead of through the generator.
    /// </summary>
    private IRelayCommand _serviceDateCommand;

    public IRelayCommand ServiceDateCommand
    {
        get => _serviceDateCommand;
        set
        {
            // Returning on an equal value keeps bindings from being notified when nothing changed.
            if (Equals(_serviceDateCommand, value))
                return;

            _serviceDateCommand = value;
            OnPropertyChanged();
        }
    }
    [ObservableProperty] private bool _isVisibleSpecialWarranty;
    [ObservableProperty] private bool _isVisibleEffectiveDate;
    /// <summary>
    /// Computed from the device width on every read, so it never raises a change notification.
    /// </summary>
    public double WidthBorder => Constant.WidthOfDevice - 64;
    /// <summary>
    /// Starts true. InitAsync clears it when no motorcycle is passed, and LoadDataAsync then skips
    /// its refresh.
    /// </summary>
    [ObservableProperty] private bool _isMotorItem = true;

    /// <summary>
    /// The generated OpenCouponFlowCommand wraps this method; its IsRunning flag is read in the
    /// guard below.
    /// </summary>
    [RelayCommand]
    private async Task OpenCouponFlowAsync(object obj)
    {
        // A second tap while the command runs or while busy is ignored, and so is a null
        // parameter.
        if (OpenCouponFlowCommand.IsRunning || IsBusy || obj == null) return;
        await this.WithBusyAsync(async () =>
        {
            // A parameter that is not an FscModel matches no branch and does nothing.
            if (obj is FscModel selectedFsc)
            {
                // A used coupon with no ServiceId matches none of the branches, so the tap does
                // nothing.
                if (selectedFsc.Status == CouponStatusTypeEnum.Used && selectedFsc.ServiceId != null)
                {
                    if (Connectivity.NetworkAccess != NetworkAccess.Internet)
                    {
                        await AlertHelper.ShowErrorAlertAsync(I18nHelper.Get("Common_Error_Network"),
                            I18nHelper.Get("Common_Error_Network_Title"));
                        return;
                    }

                    if (IsServiceStop)
                    {
                        ErrorHelper.ShowMaintenanceDialog();
                        return;
                    }

                    // currentService stays null when no service carries the coupon's ServiceId,
                    // and it is passed to the page as is.
                    var currentService =
                        Motorcycle?.Services?.FirstOrDefault(s => selectedFsc.ServiceId.Equals(s.ServiceId));
                    BelbeRixHelper.Treasure(this, null, null, "Event | Coupon-" + selectedFsc.LevelNum, null, null);
                    await NavigationService.PushToPageAsync<ServiceDetailPage>(new ServiceData
                    {
                        Motorcycle = Motorcycle,
                        CurrentService = currentService
                    });
                }
                else if (selectedFsc.Status == CouponStatusTypeEnum.Using)
                {
                    // check coupon id (log) exist or not
                    var fscLog = await DataService.GetFscLogAsync(Motorcycle.Vin, selectedFsc.LevelNum.Value, null, null);
                    // The log lookup runs before the maintenance check, so a coupon that already
                    // has a log still opens its page during a service stop.
                    if (fscLog != null)
                    {
                        var useCouponData = new UsedCouponData
                        {
                            Vin = Motorcycle.Vin, LevelNum = selectedFsc.LevelNum.Value, Dealer = null,
                            UsedCouponModel = fscLog, IsFromBikeDetailPage = true
                        };
                        BelbeRixHelper.Treasure(this, null, null, "Event | Coupon-" + selectedFsc.LevelNum, null, null);
                        await NavigationService.PushToPageAsync<UsedCouponPage>(useCouponData);
                        return;
                    }

                    if (IsServiceStop)
                    {
                        ErrorHelper.ShowMaintenanceDialog();
                        return;
                    }


                    // Reached only when no log exists for this VIN and level and service is not
                    // stopped.
                    await AlertHelper.ShowErrorAlertAsync(
                        I18nHelper.Get("UsedCouponPage_ErrorDialog_CouponNotExist"),
                        I18nHelper.Get("Common_Text_Error"));
                }
                else if (selectedFsc.Status == CouponStatusTypeEnum.Next)
                {
                    // Scanning checks only the maintenance flag, while the PDF path checks only
                    // connectivity.
                    if (selectedFsc.IsScanQRCode)
                    {
                        if (IsServiceStop)
                        {
                            ErrorHelper.ShowMaintenanceDialog();
                            return;
                        }

                        BelbeRixHelper.Treasure(this, null, null, "Event | Coupon-" + selectedFsc.LevelNum, null, null);
                        await NavigationService.PushToPageAsync<QRCodeScanPage>(new UsingCouponData
                            { Vin = Motorcycle.Vin, Fsc = selectedFsc, Dealer = null });
                    }
                    else
                    {
                        if (Connectivity.NetworkAccess != NetworkAccess.Internet)
                        {
                            await AlertHelper.ShowErrorAlertAsync(I18nHelper.Get("Common_Error_Network"),
                                I18nHelper.Get("Common_Error_Network_Title"));
                            return;
                        }

                        BelbeRixHelper.Treasure(this, null, null, "Event | Coupon-" + selectedFsc.LevelNum, null, null);
                        // The PDF address is built by putting LevelNum into the template's
                        // placeholder.
                        var webPageUrlToken = string.Format("https://www.motor-coupons.example/book/service/VN/coupon_{0}.pdf", selectedFsc.LevelNum);
                        var navigationService = ServiceHelper.GetService<INavigationService>();
                        await navigationService.PushToWebViewAsync<PdfPage>(webPageUrlToken);
                    }
                }
                else if (selectedFsc.Status == CouponStatusTypeEnum.NotOpenedYet)
                {
                    // A coupon that is not open yet shows the same PDF as a non-scan Next coupon,
                    // after the same network check.
                    if (Connectivity.NetworkAccess != NetworkAccess.Internet)
                    {
                        await AlertHelper.ShowErrorAlertAsync(I18nHelper.Get("Common_Error_Network"),
                            I18nHelper.Get("Common_Error_Network_Title"));
                        return;
                    }
                    
                    BelbeRixHelper.Treasure(this, null, null, "Event | Coupon-" + selectedFsc.LevelNum, null, null);
                    var webPageUrlToken = string.Format("https://www.motor-coupons.example/book/service/VN/coupon_{0}.pdf", selectedFsc.LevelNum);
                    var navigationService = ServiceHelper.GetService<INavigationService>();
                    await navigationService.PushToWebViewAsync<PdfPage>(webPageUrlToken);
                }
            }
        });
    }

    public override async Task InitAsync(object initData)
    {
        await base.InitAsync(initData);

        // The IsRegistered check lets InitAsync run again without a second registration, which
        // WeakReferenceMessenger rejects with an exception.
        if (!WeakReferenceMessenger.Default.IsRegistered<ChangeAppThemeMessage>(this))
            WeakReferenceMessenger.Default.Register<ChangeAppThemeMessage>(this);

        // With no motorcycle, the coupon list, warranty texts and flags below keep their current
        // values.
        if (initData == null)
        {
            IsMotorItem = false;
            return;
        }

        IsMotorItem = true;
        Motorcycle = initData as MotorcycleModel;
        // Coupons without a LevelNum are dropped and the rest are ordered by level, so levels 3,
        // none and 1 become 1, 3.
        if (Motorcycle.Fsc != null)
            SortedFscs = Motorcycle.Fsc.Where(i => i.LevelNum.HasValue).OrderBy(i => i.LevelNum).ToList();
        else
            SortedFscs = null;
        IsVisibleWarranty = !string.IsNullOrEmpty(Motorcycle.Model?.WarrantyPolicyLegalUrl);
        IsVisibleServicePolicy = !string.IsNullOrEmpty(Motorcycle.Model?.ServicePolicyLegalUrl);
        IsVisibleOwnersManual = !string.IsNullOrEmpty(Motorcycle.Model?.ModelManualUrl);

        // The comparison uses local calendar dates, so the warranty still counts as valid on its
        // expiry day.
        if (Motorcycle.Warranty.ExpireDate != null &&
            Motorcycle.Warranty.ExpireDate.Value.LocalDateTime.Date >= DateTimeOffset.Now.Date)
        {
            // A missing mileage limit counts as 0, which picks the zero-mileage title.
            var kmWarranty = Motorcycle.Warranty.PeriodMileageNum ?? 0;
            var strWarrantyTitle = kmWarranty > 0
                ? I18nHelper.Get("BikeDetailPage_Menu_WarrantyValidity")
                : I18nHelper.Get("BikeDetailPage_Menu_WarrantyValidityZeroMileage");
            // The title gets the expiry date, the period in years and the mileage grouped by
            // "#,###0" in the current culture, e.g. 20000 gives "20,000" under en-US and 0 gives
            // "0".
            PolicyDisplayInfo = string.Format(strWarrantyTitle, Motorcycle.Warranty.ExpireDate.Value.LocalDateTime.GetDate(),
                Motorcycle.Warranty.PeriodYearNum.Value, kmWarranty.ToString("#,###0"));
        }
        else
            PolicyDisplayInfo = I18nHelper.Get("BikeDetailPage_Menu_OutOfWarranty");

        // Each special warranty line is filled only when both its expiry date and its mileage
        // exist. Otherwise it is an empty string, which feeds the visibility check below.
        DiasilDisplayInfo = Motorcycle.Warranty.DiasilExpireDate != null && Motorcycle.Warranty.DiasilMileageNum != null
            ? string.Format(I18nHelper.Get("BikeDetailPage_Menu_WarrantyValidity"),
                Motorcycle.Warranty.DiasilExpireDate?.GetDateTime(), Motorcycle.Warranty.DiasilPeriodYearNum.Value,
                $"{Motorcycle.Warranty.DiasilMileageNum.Value:#,###0}")
            : string.Empty;

        SpcompDisplayInfo = Motorcycle.Warranty.SpcompExpireDate != null && Motorcycle.Warranty.SpcompMileageNum != null
            ? string.Format(I18nHelper.Get("BikeDetailPage_Menu_WarrantyValidity"),
                Motorcycle.Warranty.SpcompExpireDate?.GetDateTime(), Motorcycle.Warranty.SpcompPeriodYearNum.Value,
                $"{Motorcycle.Warranty.SpcompMileageNum.Value:#,###0}")
            : string.Empty;

        FicompDisplayInfo = Motorcycle.Warranty.FicompExpireDate != null && Motorcycle.Warranty.FicompMileageNum != null
            ? string.Format(I18nHelper.Get("BikeDetailPage_Menu_WarrantyValidity"),
                Motorcycle.Warranty.FicompExpireDate?.GetDateTime(), Motorcycle.Warranty.FicompPeriodYearNum.Value,
                $"{Motorcycle.Warranty.FicompMileageNum.Value:#,###0}")
            : string.Empty;

        // The special warranty section shows if any one of the three lines has text.
        IsVisibleSpecialWarranty = !string.IsNullOrEmpty(SpcompDisplayInfo) ||
                                   !string.IsNullOrEmpty(FicompDisplayInfo) ||
                                   !string.IsNullOrEmpty(DiasilDisplayInfo);

        // The effective date is shown only when it exists and its local calendar date differs from
        // a fixed origin date. This flag is never set back to false here.
        if (Motorcycle.Warranty.EffectiveDate is not null)
        {
            // Parsing with the invariant culture makes the origin independent of the device's
            // locale.
            var origin = DateTimeOffset.ParseExact("20000101", "yyyyMMdd", CultureInfo.InvariantCulture);
            if (Motorcycle.Warranty.EffectiveDate.Value.LocalDateTime.Date != origin.LocalDateTime.Date)
            {
                IsVisibleEffectiveDate = true;
            }
        }
    }

    public override async Task ViewIsAppearingAsync()
    {
        if (!Initialized)
        {
            // The back button command is only installed before the view model is initialized, so
            // later appearances keep the same behavior.
            Shell.SetBackButtonBehavior(Shell.Current?.CurrentPage, new BackButtonBehavior
            {
                Command = BackButtonClickedCommand
            });
        }

        await base.ViewIsAppearingAsync();
    }

    public override async Task LoadDataAsync()
    {
        await base.LoadDataAsync();

        // Without a motorcycle there is no Vin to query, so the refresh stops after the base load.
        if (!IsMotorItem)
            return;

        var vehicle = await DataService.GetMotorcycleItemAsync(Motorcycle.Vin, true);
        // The fetched list replaces the one built in InitAsync. A null vehicle or a null helper
        // result leaves SortedFscs null.
        SortedFscs = MotorHelper.GetFscStatusForVietnam(vehicle?.Fsc, Motorcycle.Vin)?.ToList();
    }

    public override async Task ViewIsRemovedAsync()
    {
        await base.ViewIsRemovedAsync();
        // Removes every messenger registration of this instance, including the theme one, so a
        // later InitAsync registers again.
        WeakReferenceMessenger.Default.UnregisterAll(this);
    }

    public override void Receive(ChangeAppThemeMessage message)
    {
        // Theme change messages are ignored unless Locale is "VN".
        if (Locale != "VN")
            return;

        base.Receive(message);
    }
}
