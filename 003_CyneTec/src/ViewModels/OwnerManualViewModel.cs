/*
 * Shows a PDF whose address comes from initData, on a page that may rotate and whose back button
 * is hidden, so Close is the way out. Close returns the orientation service to portrait and then
 * pops the page. App sleep and resume events are handed to ModalLifecycleHelper.
 */
namespace CyneTec.ViewModels
{
    using CommunityToolkit.Mvvm.ComponentModel;
    using CommunityToolkit.Mvvm.Input;

    using Helpers;
    using Helpers.Awares;

    using Services;

    using CyneTec.Models;

    public partial class OwnerManualViewModel : BaseViewModel, IApplicationLifecycleAware
    {
        [ObservableProperty]
        private string _uriPdf;

        [ObservableProperty]
        private Thickness _pdfMargin = new Thickness(0, 0, 0, 0);

        public OwnerManualViewModel(IDataService dataService) : base(dataService, true, true, true, true)
        {

        }

        public override bool ShouldRotate => true;

        public override async Task ViewIsAppearingAsync()
        {
            if (!Initialized)
            {
                // Applied only while Initialized is false, before the base appearing logic runs.
                Shell.SetBackButtonBehavior(Shell.Current?.CurrentPage, new BackButtonBehavior()
                {
                    IsEnabled = false,
                    IsVisible = false
                });
            }
            await base.ViewIsAppearingAsync();
        }

        [RelayCommand]
        void Close()
        {
            ServiceHelper.GetService<IOrientationService>().Portrait();

            this.NavigationService.PopPageAsync(true, true);
        }

        public async override Task InitAsync(object initData)
        {
            await base.InitAsync(initData);
            // The address is initData.ToString(), so a null initData throws here.
            this.UriPdf = initData.ToString();
        }

        public override async Task InitializeAsync()
        {
            await base.InitializeAsync();
            if (DeviceInfo.Current.Platform == DevicePlatform.iOS)
            {
                // On iOS a 20-unit top margin is added while the service is stopped; other
                // platforms keep the zero margin.
                PdfMargin = IsServiceStop ? new Thickness(0, 20, 0, 0) : new Thickness(0, 0, 0, 0);
            }
        }

        public void OnResume()
        {
            ModalLifecycleHelper.OnResume();
        }

        public void OnSleep()
        {
            ModalLifecycleHelper.OnSleep();
        }
    }

}
