/*
 * Backs the barcode introduction page that leads to the scanner. The command received as initData
 * is kept and passed to BarCodeScanPage when the scan opens. The back button is routed through
 * SoftBackButtonPressed, so it does nothing while the scan page is opening.
 */
using Microsoft.Maui.Controls;
using System;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CyneTec.Helpers;
using CyneTec.Helpers.Extensions;
using CyneTec.Services;
using CyneTec.Views.Pages;

namespace CyneTec.ViewModels
{
    public partial class BarCodeIntroductionViewModel : BaseViewModel
    {
        /// <summary>
        /// Holds the IRelayCommand the page was opened with; it stays null when initData is null.
        /// </summary>
        [ObservableProperty]
        private IRelayCommand _autoEnterVinCodeCommand;

        public BarCodeIntroductionViewModel(IDataService dataService) : base(dataService, true, true, false, true)
        {
        }

        public override async Task ViewIsAppearingAsync()
        {
            // Set only while Initialized is still false, before the base call, so the back
            // behaviour is attached once rather than on every appearance.
            if (!this.Initialized)
            {
                Shell.SetBackButtonBehavior(Shell.Current?.CurrentPage, new BackButtonBehavior()
                {
                    Command = SoftBackButtonPressedCommand,
                });
            }

            await base.ViewIsAppearingAsync();
        }

        [RelayCommand]
        private async Task OpenScanAsync()
        {
            // Refuses to open the scanner while another navigation or the back command is running.
            if (IsNavigationInProgress || BackButtonClickedCommand.IsRunning)
            {
                return;
            }

            BusyManager.IncreaseRequest();
            await NavigationService.PushToPageAsync<BarCodeScanPage>(AutoEnterVinCodeCommand, true, true);
            BelbeRixHelper.Treasure(this, null, null, "Tutorial-BarCode-Scan", null, null);

            BusyManager.DecreaseRequest();
        }

        public override async Task InitAsync(object initData)
        {
            await base.InitAsync(initData);
            if (initData != null)
            {
                // The cast throws if initData is not an IRelayCommand.
                this.AutoEnterVinCodeCommand = (IRelayCommand)initData;
            }
        }

        [RelayCommand]
        private void SoftBackButtonPressed()
        {
            if (OpenScanCommand.IsRunning)
            {
                return;
            }

            BackButtonClickedCommand.Execute(null);
        }

        private ImageSource _imageBarCode;

        public ImageSource ImageBarCode
        {
            get
            {
                // A new image source is created on each read: locale "ID" gets the id image and
                // any other locale gets the vn image.
                if (UserSetting.Get(StorageKey.Locale) == "ID")
                {
                    _imageBarCode = ImageSource.FromFile("barcode_model_id.png");
                }
                else
                {
                    _imageBarCode = ImageSource.FromFile("barcode_model_vn.png");
                }
                return _imageBarCode;
            }
        }

    }
}
