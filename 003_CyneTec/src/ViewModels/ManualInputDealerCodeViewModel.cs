/*
 * Looks up a dealer code that the user typed and, when it resolves, attaches the dealer to the
 * UsingCouponData received at init and opens UsingCouponPage. Otherwise it shows a localized error
 * message. If the lookup throws a connectivity or server exception, it falls back to a dealer held
 * by the data service and judges expiry by date. Each command raises a busy request and releases
 * it on every path it returns through.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using System;
using System.Threading.Tasks;
using CyneTec.Apis;
using CyneTec.Helpers.Exceptions;
using CyneTec.Helpers.Extensions;
using CyneTec.Models;
using CyneTec.Services;
using CyneTec.Views.Controls.Forms;
using CyneTec.Views.Pages;
using CyneTec.Views.Pages.BikeDetails;

namespace CyneTec.ViewModels
{
    public partial class ManualInputDealerCodeViewModel : BaseViewModel, IFormContainer
    {
        [ObservableProperty]
        private string _dealerId;

        [ObservableProperty]
        private string _errorMessage;

        [ObservableProperty]
        private Thickness _contentMargin = new Thickness(0, 0, 0, 0);

        [ObservableProperty]
        private FluentValidation.Results.ValidationResult _validatorResult;

        /// <summary>
        /// Set in InitAsync from the navigation data. OKAsync fills its Dealer before handing it to
        /// UsingCouponPage.
        /// </summary>
        private UsingCouponData _usingCouponData;
        private readonly ManualInputDealerCodeValidator _validator = new ManualInputDealerCodeValidator();

        public ManualInputDealerCodeViewModel(IDataService dataService) : base(dataService, true, true, false, true) { }

        public override async Task ViewIsAppearingAsync()
        {
            BusyManager.IncreaseRequest();
            // The back button behavior is installed only on the first appearance and routes back
            // presses to BackButtonClickedCommand.
            if (!Initialized)
                Shell.SetBackButtonBehavior(Shell.Current?.CurrentPage, new BackButtonBehavior { Command = BackButtonClickedCommand });
            await base.ViewIsAppearingAsync();
            await CoreMethodsExtensions.ForceGarbageCollectorAsync();
            // The request raised at the top is released 1.5 seconds after this point, and the
            // delay is not awaited. The busy indicator therefore outlasts the appearing work.
            _ = Task.Delay(1500).ContinueWith(t => BusyManager.DecreaseRequest());
        }

        public override async Task InitAsync(object initData)
        {
            await base.InitAsync(initData);
            // The `as` cast leaves the field null when the data is some other type.
            if (initData != null)
                _usingCouponData = initData as UsingCouponData;
        }

        #region Commands
        [RelayCommand]
        private async Task OKAsync()
        {
            BusyManager.IncreaseRequest();
            ErrorMessage = string.Empty;
            // On failure the request is released here, because the return skips the release at the
            // end.
            ValidatorResult = _validator.Validate(this);
            if (!ValidatorResult.IsValid)
            {
                BusyManager.DecreaseRequest();
                return;
            }
            try
            {
                // The code is upper-cased first, so "ab12" is looked up as "AB12".
                ApiResult<DealerModel> apiDealer = await DataService.GetDealerAsync(DealerId.ToUpper());
                if (apiDealer.IsSuccess)
                {
                    _usingCouponData.Dealer = apiDealer.Data;
                    await NavigationService.PushToPageAsync<UsingCouponPage>(_usingCouponData, false, true);
                }
                else
                {
                    // Codes other than E001 and E002 show the general error.
                    switch (apiDealer.Result.Code)
                    {
                        // Result codes map to messages: "E001" means not found, "E002" means
                        // expired, and any other code gets the general API error.
                        case "E001":
                            ErrorMessage = "ManualInputDealerCodePage_Error_NotFound".Get();
                            break;
                        case "E002":
                            ErrorMessage = "ManualInputDealerCodePage_Error_DealerExpired".Get();
                            break;
                        default:
                            ErrorMessage = "Common_ApiError_Title".Get();
                            break;
                    }
                }
            }
            catch (Exception ex) when (ex is NoInternetException || ex is SSLHandshakeException || ex is InternalServerException || ex is MaintenanceException)
            {
                // A maintenance exception sets no message and only releases the busy request.
                if (ex is MaintenanceException)
                {
                    BusyManager.DecreaseRequest();
                    return;
                }
                else
                {
                    // In the fallback, a dealer is accepted when it has no expiry date or its
                    // expiry date is after today. A dealer expiring today counts as expired.
                    DealerModel dealer = DataService.GetDealerById(DealerId.ToUpper());
                    if (dealer != null && (dealer.ExpireDateExact == null || dealer.ExpireDateExact.Value.Date > DateTime.Now.Date))
                    {
                        _usingCouponData.Dealer = dealer;
                        await NavigationService.PushToPageAsync<UsingCouponPage>(_usingCouponData, false, true);
                    }
                    else if (dealer != null && dealer.ExpireDateExact.Value.Date <= DateTime.Now.Date)
                    {
                        ErrorMessage = "ManualInputDealerCodePage_Error_DealerExpired".Get();
                    }
                    else
                    {
                        ErrorMessage = "ManualInputDealerCodePage_Error_NotFound".Get();
                    }
                }
            }
            // Reached after navigation, an API error, or a handled fallback.
            BusyManager.DecreaseRequest();
        }

        [RelayCommand]
        private async Task CancelAsync()
        {
            // Ignored while a navigation is already running, so repeated taps don't pop twice.
            if (IsNavigationInProgress)
            {
                return;
            }
            BusyManager.IncreaseRequest();
            // A Locale of "ID" returns to BikeDetailIDPage, and any other value returns to
            // BikeDetailVNPage.
            Type type = Locale == "ID" ? typeof(BikeDetailIDPage) : typeof(BikeDetailVNPage);
            await NavigationService.PopToPageInStackAsync(type, false, true);
            BusyManager.DecreaseRequest();
        }
        #endregion
    }
}
