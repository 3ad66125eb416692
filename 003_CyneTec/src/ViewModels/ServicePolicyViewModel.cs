/*
 * Shows a motorcycle's service policy PDF and lets the user switch between two policy variants.
 * InitAsync takes the motorcycle from the init data and picks the first URL by stored locale: "ID"
 * gets the single ServicePolicyUrl, while any other locale loads the Easy variant and turns on
 * IsShowMode. The two selection commands only reassign UriPdf. Closing restores portrait
 * orientation before popping the page, and app resume and sleep are passed to
 * ModalLifecycleHelper.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CyneTec.Helpers;
using CyneTec.Helpers.Awares;
using CyneTec.Models;
using CyneTec.Services;

namespace CyneTec.ViewModels;

public partial class ServicePolicyViewModel : BaseViewModel, IApplicationLifecycleAware
{
    [ObservableProperty]
    private bool _isShowMode;

    [ObservableProperty]
    private string _uriPdf;

    [ObservableProperty]
    private bool _isSelected;

    MotorcycleDetailModel _motorcycle;

    public override object AppearingBelbeRix => UriPdf;

    public override bool ShouldRotate => true;

    public MotorcycleDetailModel Motorcycle
    {
        get => _motorcycle;
        set
        {
            if (Equals(_motorcycle, value)) return;
            _motorcycle = value;
            // Both command properties are raised along with Motorcycle, so bindings on them
            // re-evaluate whenever the motorcycle changes.
            OnPropertyChanged(nameof(LegalSelectedCommand));
            OnPropertyChanged(nameof(EasySelectedCommand));
            OnPropertyChanged(nameof(Motorcycle));
        }
    }

    [ObservableProperty] 
    private Thickness _pdfMargin = new Thickness(0, 0, 0, 0);

    public ServicePolicyViewModel(IDataService dataService) : base(dataService, true, true, true, true)
    {
    }

    [RelayCommand]
    void LegalSelected()
    {
        // Needs Motorcycle to be set first, which InitAsync does when it receives init data.
        UriPdf = Motorcycle.ServicePolicyLegalUrl;
    }

    [RelayCommand]
    void EasySelected()
    {
        UriPdf = Motorcycle.ServicePolicyEasyUrl;
    }

    [RelayCommand]
    async Task CloseAsync()
    {
        // This page reports ShouldRotate as true, so portrait is restored before the page is
        // popped.
        ServiceHelper.GetService<IOrientationService>().Portrait();
        await NavigationService.PopPageAsync(true, true);
    }

    public override async Task ViewIsAppearingAsync()
    {
        if (!Initialized)
        {
            // Runs only before the first initialization and hides and disables the shell back
            // button, leaving CloseAsync as this view model's way out.
            Shell.SetBackButtonBehavior(Shell.Current?.CurrentPage, new BackButtonBehavior()
            {
                IsEnabled = false,
                IsVisible = false
            });
        }

        await base.ViewIsAppearingAsync();
    }

    public override async Task InitAsync(object initData)
    {
        await base.InitAsync(initData);

        if (initData != null)
        {
            // The as-cast gives null for any other type of init data.
            Motorcycle = initData as MotorcycleDetailModel;
            // The locale here comes from UserSetting, whereas InitializeAsync checks the Locale
            // property.
            if (UserSetting.Get(StorageKey.Locale) == "ID")
            {
                UriPdf = Motorcycle.ServicePolicyUrl;
            }
            else
            {
                // Executing the command sets UriPdf to the Easy URL, as EasySelected does.
                EasySelectedCommand.Execute(null);
                IsShowMode = true;
            }
        }
    }

    public override async Task InitializeAsync()
    {
        await base.InitializeAsync();

        if ("VN".Equals(Locale))
        {
            IsSelected = true;
        }
    }

    public void OnResume() => ModalLifecycleHelper.OnResume();

    public void OnSleep() => ModalLifecycleHelper.OnSleep();
}
