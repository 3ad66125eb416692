/*
 * Removes one motorcycle from the account after the user confirms. InitAsync receives the
 * motorcycle, and setting it also refreshes the service count and latest-mileage texts. The remove
 * command runs its checks in a fixed order: service stop, then internet, then confirmation, then
 * the delete call. A successful delete clears the cached bike image, refreshes the app and reloads
 * messages; a failed one shows an error alert.
 */
using System.Linq;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CyneTec.Helpers;
using CyneTec.Helpers.Exceptions;
using CyneTec.Helpers.Extensions;
using CyneTec.Models;
using CyneTec.Models.Mutations;
using CyneTec.Services;

namespace CyneTec.ViewModels
{
    public partial class RemoveMotorcycleViewModel : BaseViewModel
    {
        /// <summary>
        /// Because of the two NotifyPropertyChangedFor attributes, assigning Motorcycle also raises
        /// change notifications for TotalMaintainNumber and MileageNum.
        /// </summary>
        [ObservableProperty]
        [NotifyPropertyChangedFor(nameof(TotalMaintainNumber))]
        [NotifyPropertyChangedFor(nameof(MileageNum))]
        private MotorcycleModel _motorcycle;

        /// <summary>
        /// Holds the result of the most recent delete call, which is replaced on each attempt.
        /// </summary>
        private MotorcycleDeleteModel _motorcycleDeleteModel;

        /// <summary>
        /// When Motorcycle is null, the interpolated null gives an empty string rather than "0".
        /// </summary>
        public string TotalMaintainNumber => $"{Motorcycle?.Services.Count}";
        /// <summary>
        /// A null Motorcycle makes the lifted comparison false, so it gives "0 km". Otherwise the
        /// last service's mileage text is used, or "" when that text is null.
        /// </summary>
        public string MileageNum => Motorcycle?.Services.Count > 0 ? Motorcycle.Services.Last().ServiceMileageView ?? "" : "0 km";

        public RemoveMotorcycleViewModel(IDataService dataService) : base(dataService, true, false, false, true)
        {
            Title = I18nHelper.Get("RemoveMotorcyclePage_Title");
            _motorcycleDeleteModel = new MotorcycleDeleteModel();
        }

        [RelayCommand]
        private async Task RemoveMCPressedAsync()
        {
            if (IsServiceStop)
            {
                ErrorHelper.ShowMaintenanceDialog();
                return;
            }

            // The rest of the flow runs only when the helper returns true.
            if (await ErrorHelper.CheckInternetRequiredAsync())
            {
                BelbeRixHelper.Treasure(this, null, null, "Popup | Confirmation-Remove-Motorcycle");
                var result = await AlertHelper.ShowConfirmationAlertAsync(I18nHelper.Get("RemoveMotorcyclePage_Dialog_Warning"));
                if (result)
                {
                    try
                    {
                        // The motorcycle is identified to the API by its VIN.
                        _motorcycleDeleteModel = await DataService.DeleteMotorcycleAsync(Motorcycle.Vin);
                        if (_motorcycleDeleteModel.Status == ApiStatus.Success)
                        {
                            BelbeRixHelper.Treasure(this, null, null, "Event | Complete-Remove-Motorcycle");
                            // The cached image is keyed by the VIN's GetHashSha256 value. It is
                            // removed before the app refresh so the refresh doesn't pick it up.
                            await ImageSourceUtil.DeleteBikeImageAsync(Motorcycle.Vin.GetHashSha256());
                            await AppHelpers.RefreshAppAsync();
                            await DataService.GetMessageAsync(true, false);
                        }
                        else
                        {
                            var message = string.Empty;
                            // Code "E003" gets its own localized message. Every other failure code
                            // falls back to the generic API error title.
                            if (_motorcycleDeleteModel.Code == $"E003")
                            {
                                message = I18nHelper.Get("RemoveMotorcyclePage_Error_SystemError");
                            }
                            else
                            {
                                message = I18nHelper.Get("Common_ApiError_Title");
                            }

                            await AlertHelper.ShowErrorAlertAsync(message);
                        }
                    }
                    catch (NoInternetException)
                    {
                        // A lost connection during the delete closes the current popup without
                        // showing an alert.
                        await PopupNavigationService.PopAsync();
                    }
                }
            }
        }

        public override async Task InitAsync(object initData)
        {
            await base.InitAsync(initData);
            // This is a direct cast, so any non-null initData that isn't a MotorcycleModel throws.
            // The assignment also triggers the dependent property notifications.
            Motorcycle = (MotorcycleModel)initData;
        }
    }
}
