/*
 * Exposes a motorcycle and its parts, filtered and sorted by category, and offers a command that
 * opens motorcycle registration. InitAsync with null marks the page as having no motorcycle item;
 * otherwise it stores the model and orders its parts. The register command checks the network and
 * maintenance state first, then navigates only when GetVehicleLimitAsync returns true.
 */
namespace CyneTec.ViewModels;

using CommunityToolkit.Mvvm.Input;

using Models;

using Helpers;
using Helpers.Extensions;
using Services;
using System.Collections.Generic;

public partial class PartsStatusViewModel : BaseViewModel
{
    private MotorcycleModel motorcycle;

    private IList<UserPartsModel> orderedParts;
    private bool isMotorItem = true;

    /// <summary>
    /// These setters raise a change notification only when object.Equals reports a different value.
    /// </summary>
    public MotorcycleModel Motorcycle
    {
        get { return motorcycle; }
        set
        {
            if (object.Equals(motorcycle, value))
                return;

            motorcycle = value;
            OnPropertyChanged(nameof(Motorcycle));
        }
    }

    public IList<UserPartsModel> OrderedParts
    {
        get { return orderedParts; }
        private set
        {
            if (object.Equals(orderedParts, value))
                return;

            orderedParts = value;
            OnPropertyChanged(nameof(OrderedParts));
        }
    }

    public bool IsMotorItem
    {
        get
        {
            return isMotorItem;
        }
        private set {
            if (isMotorItem == value)
                return;

            isMotorItem = value;
            OnPropertyChanged(nameof(IsMotorItem));
        }
    }

    public PartsStatusViewModel(IDataService dataService) : base(dataService, true, true, false, true)
    {
    }

    public async override Task InitAsync(object initData)
    {
        await base.InitAsync(initData);
        if (initData == null)
        {
            // With null, Motorcycle and OrderedParts keep whatever they held before.
            IsMotorItem = false;
        }
        else
        {
            IsMotorItem = true;
            Motorcycle = initData as MotorcycleModel;
            if (Motorcycle.UsrParts != null)
            {
                // Keeps only parts whose category is in CategoryCdOrder and sorts them by their
                // position there: with order [A, B], parts B, C, A become A, B. OrderBy is stable,
                // so parts in one category keep their original order.
                OrderedParts = Motorcycle.UsrParts
                .Where(x => Constant.Parts.CategoryCdOrder.Contains(x.CategoryCd))
                .Select(x => x)
                .OrderBy(x => Constant.Parts.CategoryCdOrder.IndexOf(x.CategoryCd))
                .ToList();
            }
            else
            {
                OrderedParts = null;
            }
        }
    }

    [RelayCommand]
    private async Task OnOpenRegisterAsync()
    {
        // The flag is raised before the checks and lowered again on each early return.
        Constant.IsPushPage = true;

        if (Connectivity.NetworkAccess != NetworkAccess.Internet)
        {
            await AlertHelper.ShowErrorAlertAsync(I18nHelper.Get("Common_Error_Network"), I18nHelper.Get("Common_Error_Network_Title"));
            Constant.IsPushPage = false;
            return;
        }

        if (IsServiceStop)
        {
            ErrorHelper.ShowMaintenanceDialog();
            Constant.IsPushPage = false;
            return;
        }

        // Busy counting brackets the limit check and the navigation; the count is lowered again
        // even when an exception occurs.
        BusyManager.IncreaseRequest();

        try
        {
            if (await DataService.GetVehicleLimitAsync())
                await NavigationService.PushToPageAsync<Views.Pages.MotorcycleRegistrationPage>();
        }
        finally
        {
            BusyManager.DecreaseRequest();
        }
    }
}
