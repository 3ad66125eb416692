/*
 * Backs a popup showing an owner-information message. Its OK command closes the popup, and the
 * message text is chosen by the stored locale.
 */
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.Input;
using CyneTec.Services;
using CyneTec.Helpers.Extensions;
using CyneTec.Helpers;

namespace CyneTec.ViewModels;

public partial class ApplyOwnerInfoViewModel : BaseViewModel
{
    public ApplyOwnerInfoViewModel(IDataService dataService)
        : base(dataService, true, true, false, true)
    {
    }

    [RelayCommand]
    private async Task OKAsync()
    {
        await PopupNavigationService.PopAsync(true);
    }

    public string MotorcycleRegistration_VerificationError_VisitDealerWithSTNK
    {
        get
        {
            // Locale "VN" reads a VN-specific text key; every other locale uses the general key.
            if (UserSetting.Get(StorageKey.Locale).Equals("VN"))
            {
                return I18nHelper.Get("MotorcycleRegistration_VerificationError_VisitDealerWithSTNK_VN");
            }

            return I18nHelper.Get("MotorcycleRegistration_VerificationError_VisitDealerWithSTNK");
        }
    }
}
