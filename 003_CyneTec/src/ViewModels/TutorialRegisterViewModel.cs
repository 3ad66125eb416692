/*
 * Shows a tutorial page about registering an STNK, with the image and instruction text chosen by
 * locale. InitAsync can receive a bool that controls whether the close button shows, and
 * CloseAsync pops the page. The locale is read each time a property is accessed, so the values
 * follow the current setting.
 */
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Maui.Controls;
using CyneTec.Helpers;
using CyneTec.Helpers.Extensions;
using CyneTec.Services;

namespace CyneTec.ViewModels;

public partial class TutorialRegisterViewModel : BaseViewModel
{
    [ObservableProperty]
    private bool _isVisibleClose;

    /// <summary>
    /// The backing field is overwritten on every get and never read in any other place.
    /// </summary>
    private ImageSource _imageReisterSTNK;
    public ImageSource ImageReisterSTNK
    {
        get
        {
            // Locale "ID" gets the ID image; every other locale gets the VN image.
            if (UserSetting.Get(StorageKey.Locale) == "ID")
            {
                _imageReisterSTNK = ImageSource.FromFile("register_stnk_id.png");
            }
            else
            {
                _imageReisterSTNK = ImageSource.FromFile("register_stnk_vn.png");
            }
            return _imageReisterSTNK;
        }
    }

    public string TutorialRegisterPage_Content_PleaseCheckSTNK
    {
        get
        {
            // This uses the base Locale property, while ImageReisterSTNK reads UserSetting
            // directly. "VN" selects the VN key, and every other locale the default key.
            if (Locale == "VN")
            {
                return I18nHelper.Get("TutorialRegisterPage_Content_PleaseCheckSTNK_VN");
            }
            else
            {
                return I18nHelper.Get("TutorialRegisterPage_Content_PleaseCheckSTNK");
            }
        }
    }
    
    public TutorialRegisterViewModel(IDataService dataService)
       : base(dataService, true, true, false, true)
    {
    }

    [RelayCommand]
    private async Task CloseAsync()
    {
        await NavigationService.PopPageAsync(true, true);
    }

    public override async Task InitAsync(object initData)
    {
        await base.InitAsync(initData);
        // With null initData the close button stays hidden by default. Any non-null value must be
        // a bool, or the cast throws.
        if (initData != null)
        {
            IsVisibleClose = (bool)initData;
        }
    }
}
