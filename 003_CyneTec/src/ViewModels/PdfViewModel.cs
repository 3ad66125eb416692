/*
 * Backs a page that shows a PDF whose URI string arrives as init data, plus four validators that
 * each check one field of PhotoRegistrationViewModel. On first appearance the shell back button is
 * hidden and disabled, leaving the close command to exit. Closing restores portrait before popping
 * the page. On iOS the margin follows IsServiceStop, and app sleep and resume go to
 * ModalLifecycleHelper.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using FluentValidation;
using CyneTec.Helpers;
using CyneTec.Helpers.Awares;
using CyneTec.Services;
using CyneTec.Validators;

namespace CyneTec.ViewModels;

public partial class PdfViewModel
    : BaseViewModel, IApplicationLifecycleAware
{
    [ObservableProperty]
    private string _uriPdf;

    [ObservableProperty]
    private Thickness _pdfMargin = new Thickness(0, 0, 0, 0);

    public PdfViewModel(
        IDataService dataService
    )
        : base(dataService, true, true, true, true)
    {
    }

    public override async Task ViewIsAppearingAsync()
    {
        if (!Initialized)
        {
            // Runs before the base call, while Initialized is still false.
            Shell.SetBackButtonBehavior(Shell.Current?.CurrentPage, new BackButtonBehavior
            {
                IsEnabled = false,
                IsVisible = false
            });
        }

        await base.ViewIsAppearingAsync();
    }

    public override bool ShouldRotate => true;

    [RelayCommand]
    private async Task CloseAsync()
    {
        // Forces portrait first, undoing any rotation this page allowed through ShouldRotate.
        ServiceHelper.GetService<IOrientationService>().Portrait();
        await NavigationService.PopPageAsync(true, true);
    }

    // ✅ InitAsync görevi: Gelen verileri işleme
    public override async Task InitAsync(object initData)
    {
        await base.InitAsync(initData);

        // An empty string leaves UriPdf at its earlier value.
        if (!string.IsNullOrEmpty(initData.ToString()))
        {
            UriPdf = initData.ToString();
        }
    }

    public override async Task InitializeAsync()
    {
        await base.InitializeAsync();

        // iOS'ta margin ayarlama
        if (DeviceInfo.Platform == DevicePlatform.iOS)
        {
            // On iOS a stopped service gives a 20-unit top inset, otherwise none; other platforms
            // keep the zero margin.
            PdfMargin = IsServiceStop ? new Thickness(0, 20, 0, 0) : new Thickness(0, 0, 0, 0);
        }
    }

    public void OnResume()
    {
        ModalLifecycleHelper.OnResume();
    }

    public void OnSleep() => ModalLifecycleHelper.OnSleep();
}

/// <summary>
/// Each validator below checks a single field, so one input can be validated without the rest.
/// </summary>
public class PhotoRegistrationValidatorOnlyVin : AbstractValidator<PhotoRegistrationViewModel>
{
    public PhotoRegistrationValidatorOnlyVin()
    {
        RuleFor(vm => vm.Vincode).VinCode();
    }
}

public class PhotoRegistrationValidatorOnlyPhoneNumber : AbstractValidator<PhotoRegistrationViewModel>
{
    public PhotoRegistrationValidatorOnlyPhoneNumber()
    {
        RuleFor(vm => vm.OwnerTel).Phone();
    }
}

public class PhotoRegistrationValidatorOnlyEmail : AbstractValidator<PhotoRegistrationViewModel>
{
    public PhotoRegistrationValidatorOnlyEmail()
    {
        RuleFor(vm => vm.OwnerEmail).Email();
    }
}

public class PhotoRegistrationValidatorOnlyImage : AbstractValidator<PhotoRegistrationViewModel>
{
    public PhotoRegistrationValidatorOnlyImage()
    {
        RuleFor(vm => vm.FrontImage).NotEmpty();
    }
}
