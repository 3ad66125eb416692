/*
 * Builds the state of a motorcycle detail screen. InitAsync registers for theme-change messages
 * and takes the passed MotorcycleModel. It orders the FSC coupons, sets visibility flags for the
 * policy, manual and special-warranty sections, and marks which coupon is in use or next. A null
 * init object only clears IsMotorItem. Tapping a coupon opens the service detail page after
 * connectivity and maintenance checks, and the messenger registration is dropped when the view is
 * removed.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using System.Linq;
using System.Threading.Tasks;
using CyneTec.Helpers;
using CyneTec.Helpers.Extensions;
using CyneTec.Messages;
using CyneTec.Models;
using CyneTec.Services;
using CyneTec.Views.Pages;
namespace CyneTec.ViewModels;

public partial class BikeDetailIDViewModel : BikeDetailBaseViewModel {
    [ObservableProperty]
    private string _policyDisplayInfo;

    [ObservableProperty]
    private bool _isVisibleSpecialWarranty;

    [ObservableProperty]
    private bool _isMotorItem = true;

    public BikeDetailIDViewModel(IDataService dataService) : base(dataService) {
    }

    public override async Task InitAsync(object initData) {
        await base.InitAsync(initData);

        // The guard keeps repeated InitAsync calls from registering twice, which
        // WeakReferenceMessenger rejects with an exception.
        if (!WeakReferenceMessenger.Default.IsRegistered<ChangeAppThemeMessage>(this)) {
            WeakReferenceMessenger.Default.Register<ChangeAppThemeMessage>(this);
        }

        if (initData == null) {
            IsMotorItem = false;
            return;
        }
        IsMotorItem = true;
        Motorcycle = initData as MotorcycleModel;

        // FSCの並び順を受渡順に並び変え
        if (Motorcycle.Fsc != null) {
            // Coupons without a LevelNum are dropped, and the rest are ordered ascending, e.g.
            // levels 3, null, 1, 2 become 1, 2, 3.
            SortedFscs = Motorcycle.Fsc.Where(i => i.LevelNum != null).OrderBy(i => i.LevelNum).ToList();
        } else {
            SortedFscs = null;
        }
        if (!IsMotorItem) {
            return;
        }
        IsVisibleWarranty = !string.IsNullOrEmpty(Motorcycle.Model?.WarrantyPolicyUrl);
        IsVisibleServicePolicy = !string.IsNullOrEmpty(Motorcycle.Model?.ServicePolicyUrl);
        IsVisibleOwnersManual = Motorcycle.Model != null && !string.IsNullOrEmpty(Motorcycle.Model.ModelManualUrl) && Motorcycle.Model.ModelManualUrl.IndexOf("https://") != -1;

        // Each text is empty unless both the expiry date and the mileage are present; otherwise it
        // stacks the label, the date, the mileage label and the grouped mileage, e.g. 12000 gives
        // "12,000 km" under a comma-grouping culture.
        DiasilDisplayInfo = (Motorcycle.Warranty.DiasilExpireDate.HasValue && Motorcycle.Warranty.DiasilMileageNum.HasValue) ? I18nHelper.Get("WarrantyPage_Warranty_ExpiredBy") + $"\n{Motorcycle.Warranty.DiasilExpireDate?.GetDateTime()}\n" + I18nHelper.Get("WarrantyPage_Warranty_OrMileage") + $" {Motorcycle.Warranty.DiasilMileageNum.Value:#,###0} km" : string.Empty;
        SpcompDisplayInfo = (Motorcycle.Warranty.SpcompExpireDate.HasValue && Motorcycle.Warranty.SpcompMileageNum.HasValue) ? I18nHelper.Get("WarrantyPage_Warranty_ExpiredBy") + $"\n{Motorcycle.Warranty.SpcompExpireDate?.GetDateTime()}\n" + I18nHelper.Get("WarrantyPage_Warranty_OrMileage") + $" {Motorcycle.Warranty.SpcompMileageNum.Value:#,###0} km" : string.Empty;
        FicompDisplayInfo = (Motorcycle.Warranty.FicompExpireDate.HasValue && Motorcycle.Warranty.FicompMileageNum.HasValue) ? I18nHelper.Get("WarrantyPage_Warranty_ExpiredBy") + $"\n{Motorcycle.Warranty.FicompExpireDate?.GetDateTime()}\n" + I18nHelper.Get("WarrantyPage_Warranty_OrMileage") + $" {Motorcycle.Warranty.FicompMileageNum.Value:#,###0} km" : string.Empty;
        // The special-warranty section shows if any one of the three texts is non-empty.
        IsVisibleSpecialWarranty = !string.IsNullOrEmpty(SpcompDisplayInfo) || !string.IsNullOrEmpty(FicompDisplayInfo) || !string.IsNullOrEmpty(DiasilDisplayInfo);

        SortedFscs = MotorHelper.GetFscStatus(SortedFscs)?.ToList();
        // After MotorHelper assigns statuses, the first coupon still Blank is the candidate to
        // mark.
        var usingFsc = SortedFscs?.FirstOrDefault(x => x.Status == CouponStatusTypeEnum.Blank);
        if (usingFsc != null) {
            // An "Unavailable" candidate counts as in use, and the next Blank coupon becomes Next;
            // e.g. Blank levels 2 and 3 with level 2 unavailable give 2 Using and 3 Next.
            if ("Unavailable".Equals(usingFsc.ECouponStatus)) {
                usingFsc.Status = CouponStatusTypeEnum.Using;
                var nextFsc = SortedFscs?.FirstOrDefault(x => x.Status == CouponStatusTypeEnum.Blank);
                if (nextFsc != null)
                {
                    nextFsc.Status = CouponStatusTypeEnum.Next;
                }
            }
            else
            {
                usingFsc.Status = CouponStatusTypeEnum.Next;
            }
        }
    }

    public override async Task ViewIsRemovedAsync() {
        await base.ViewIsRemovedAsync();
        // Removes the theme registration made in InitAsync so the messenger stops delivering to a
        // removed view.
        WeakReferenceMessenger.Default.UnregisterAll(this);
    }

    [RelayCommand]
    private async Task ServiceDateAsync(object obj) {
        // A command parameter that is not an FscModel makes this cast throw; null passes through
        // and leads to no navigation.
        var fsc = (FscModel)obj;
        if (!await ErrorHelper.CheckInternetRequiredAsync()) {
            return;
        } else {
            if (IsServiceStop) {
                ErrorHelper.ShowMaintenanceDialog();
            } else {
                var serviceId = fsc?.ServiceId;
                if (serviceId != null) {
                    // CurrentService may be null when no service has the coupon's ServiceId, and
                    // the page is still pushed.
                    var curService = Motorcycle?.Services?.FirstOrDefault(s => serviceId.Equals(s.ServiceId));
                    BelbeRixHelper.Treasure(this, null, null, "Event | Coupon-" + fsc?.LevelNum.ToString());
                    await NavigationService.PushToPageAsync<ServiceDetailPage>(new ServiceData {
                        Motorcycle = Motorcycle,
                        CurrentService = curService
                    });
                }
            }
        }
    }

    public override void Receive(ChangeAppThemeMessage message) {
        // Theme changes are forwarded to the base handler only when Locale is "ID".
        if (Locale != "ID") { return; }
        // テーマ変更を通知
        base.Receive(message);
    }
}
