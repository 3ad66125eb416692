/*
 * Drives the VIN text-scanning screen. It holds the text recognizer service, tracks the torch
 * state and shows localized status labels. On first appearance it hides the shell back button, so
 * the screen is left through the close command. Flash toggles are throttled by a one-shot 250 ms
 * timer. When the view is destroyed, the recognizer service is cleared after base cleanup.
 */
using System;
using System.Threading.Tasks;
using System.Timers;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Maui.Controls;
using CyneTec.Helpers;
using CyneTec.Helpers.Extensions;
using CyneTec.Models.OCR;
using CyneTec.Services;

namespace CyneTec.ViewModels;

public partial class ScanVinTextViewModel : BaseViewModel
{
    private readonly ITextRecognizerService _service;

    /// <summary>
    /// Set from the value the service returns after a toggle, not from the requested value.
    /// </summary>
    [ObservableProperty] private bool _isTorch;

    private const short FlashChangeDelayMS = 250;
    /// <summary>
    /// True from a flash toggle until the timer fires; toggles in between are ignored.
    /// </summary>
    private bool _isFlashChanging;
    private string _scanningOptionName = I18nHelper.Get("MotorcycleRegistration_ScanOcr_Motorcycle");

    public string ScanningOptionName
    {
        get { return _scanningOptionName; }
        set
        {
            // Ordinal comparison skips the notification when the same text is assigned again.
            if (string.Equals(_scanningOptionName, value, StringComparison.Ordinal))
            {
                return;
            }

            _scanningOptionName = value;
            OnPropertyChanged();
        }
    }

    private string _scanStatus = I18nHelper.Get("MotorcycleRegistration_ScanOcr_No_Frame");

    public string ScanStatus
    {
        get { return _scanStatus; }
        set
        {
            if (string.Equals(_scanStatus, value, StringComparison.Ordinal))
            {
                return;
            }

            _scanStatus = value;
            OnPropertyChanged();
        }
    }

    private System.Timers.Timer _flashTimer;

    public ScanVinTextViewModel(IDataService dataService) : base(dataService, true, true, false, true)
    {
        _service = ServiceHelper.GetService<ITextRecognizerService>();
        // Created once and reused for every toggle. Its interval is FlashChangeDelayMS.
        _flashTimer = new System.Timers.Timer(FlashChangeDelayMS);
    }

    public override async Task ViewIsAppearingAsync()
    {
        // The back button is hidden only while Initialized is still false, before base processing
        // runs.
        if (!Initialized)
        {
            if (Shell.Current?.CurrentPage is not null)
            {
                Shell.SetBackButtonBehavior(Shell.Current?.CurrentPage, new BackButtonBehavior() { IsVisible = false });
            }
        }

        await base.ViewIsAppearingAsync();
    }

    public override async Task ViewIsDestroyedAsync()
    {
        await base.ViewIsDestroyedAsync();
        _service.ClearVisionService(); // Clear Service
    }

    #region Commands

    [RelayCommand]
    private void ToggleFlashlight()
    {
        if (_isFlashChanging)
        {
            return;
        }

        _isFlashChanging = true;

        // Requests the opposite of the current state and stores whatever state the service
        // reports.
        IsTorch = _service.ChangeFlashTorchState(!IsTorch); // Thay đổi trạng thái Flash.

        // Each toggle adds the handler once and the handler removes itself, so at most one
        // subscription is active at a time.
        _flashTimer.Elapsed += OnFlashTimerElapsed;
        // With AutoReset off, the timer fires a single time, 250 ms after being enabled.
        _flashTimer.AutoReset = false;
        _flashTimer.Enabled = true;
    }

    [RelayCommand]
    private void CloseScan()
    {
        _service.CloseScanOcr();
    }

    #endregion

    #region Callbacks

    private void OnFlashTimerElapsed(object sender, ElapsedEventArgs e)
    {
        // A System.Timers.Timer raises Elapsed on a thread-pool thread, so this runs off the UI
        // thread.
        _isFlashChanging = false;
        _flashTimer.Elapsed -= OnFlashTimerElapsed;
    }

    #endregion
}
