/*
 * Popup page bound to a CustomizeVehicleViewModel that reports a screen id built from the
 * motorcycle model index when shown and hands the user's chosen photo action to the view model's
 * command.
 */
using System;
using CyneTec.Helpers;
using CyneTec.Helpers.Extensions;
using CyneTec.ViewModels;

namespace CyneTec.Views.Popups
{
    public partial class CustomizeVehiclePopup
    {
        private readonly CustomizeVehicleViewModel _customizeVehicleViewModel;

        public CustomizeVehiclePopup(CustomizeVehicleViewModel vm)
        {
            // Set before InitializeComponent so XAML bindings see the view model as they are
            // created.
            BindingContext = vm;

            InitializeComponent();

            _customizeVehicleViewModel = vm;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // The model Index fills the CustomBikeInfo format placeholder, giving each model its
            // own screen id.
            BelbeRixHelper.Treasure(this, screenId: string.Format(Constant.BelbeRixScreenId.CustomBikeInfo, _customizeVehicleViewModel.MotorcycleCarouselItem.MotorcycleModel.Index));
        }

        private async void Handle_PhotoPressedAsync(object sender, EventArgs e)
        {
            var action = await DisplayActionSheet(
                I18nHelper.Get("HomePage_TakingMCPhotoDialog_Title"),
                I18nHelper.Get("Common_Text_Cancel"),
                null,
                I18nHelper.Get("HomePage_TakingMCPhotoDialog_TakePhoto"),
                I18nHelper.Get("HomePage_TakingMCPhotoDialog_ChooseFromLibrary"),
                I18nHelper.Get("HomePage_TakingMCPhotoDialog_RestoreDefaultImage"));
            // The command receives the chosen button's localized text, not an index.
            _customizeVehicleViewModel.ChangeMotoPhotoCommand.Execute(action);
        }
    }
}
