/*
 * Backs a customization popup for one motorcycle that InitAsync receives, so InitAsync must run
 * before any command reads MotorcycleCarouselItem. Commands rename the bike, change or restore its
 * photo, or move to the removal page. A photo change runs from a localized choice string to a
 * camera or library file keyed by the SHA-256 of the VIN, then through a SkiaSharp decode and a
 * cropping popup. The cropped bytes are written to the user photo directory, and the item's
 * LocalImage is refreshed. BusyManager counts bracket that whole photo path.
 */
using System;
using System.Buffers;
using System.IO;
using System.Linq;
using System.Reactive.Linq;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Maui.Alerts;
using CyneTec.Helpers;
using CyneTec.Services;
using CyneTec.Views.Pages;
using CyneTec.Views.Themes;
using static CyneTec.ViewModels.HomeViewModel;
using CyneTec.Models;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using static CyneTec.Helpers.Constant;
using CyneTec.Helpers.Extensions;
using FFImageLoading.Helpers;
using FFImageLoading.Maui;
using FFImageLoading;
using CyneTec.ViewModels.Popups;
using Mopups.Pages;
using Mopups.Services;
using SkiaSharp;
using Image = Microsoft.Maui.Controls.Image;
using Font = Microsoft.Maui.Font;
using Size = Microsoft.Maui.Graphics.Size;
using Rect = Microsoft.Maui.Graphics.Rect;
using Color = Microsoft.Maui.Graphics.Color;
using ImageSource = Microsoft.Maui.Controls.ImageSource;
using Microsoft.Maui.Controls;
using Microsoft.Maui.ApplicationModel;
using Mopups.Interfaces;

namespace CyneTec.ViewModels;

public partial class CustomizeVehicleViewModel : BaseViewModel
{
    #region Variables
    public MotorcycleCarouselItemView MotorcycleCarouselItem;
    #endregion
    private CarouselItemView _selectedMotorcycle;

    public CustomizeVehicleViewModel(IDataService dataService) : base(dataService, true, true, false, true)
    {
    }

    public override async Task InitAsync(object initData)
    {
        await base.InitAsync(initData);
        // With null init data the field keeps any earlier value, and the hard cast below throws if
        // the item is a CarouselItemView of a different subtype.
        if (initData != null)
        {
            _selectedMotorcycle = initData as CarouselItemView;
        }
        MotorcycleCarouselItem = (MotorcycleCarouselItemView)_selectedMotorcycle;
    }

    #region Commands

    [RelayCommand]
    private async Task CancelAsync() => await PopupNavigationService.PopAsync();

    [RelayCommand]
    private async Task NameEditAsync() {
        BelbeRixHelper.Treasure(this, null, null, BelbeRixScreenId.CustomNickname, null, null);
        var editNameParams = new MotoEditNameParams(MotorcycleCarouselItem.MotorcycleModel.Vin);
        // The topmost Mopups popup's "popup" element is hidden while the name editor is shown and
        // made visible again only after the editor is popped.
        var popup = MopupService.Instance.PopupStack.LastOrDefault();
        ContentView contentPopup;
        contentPopup = popup.FindByName("popup") as ContentView;
        contentPopup.IsVisible = false;
        await NavigationCommunityPopupService.PushAsync<EditNameViewModel>(editNameParams);

        // CloseTask resolves to true when the editor reports a confirmed name; only then does the
        // item's EditNickName command run with the VIN.
        if (await editNameParams.CloseTask.Task)
        {
            MotorcycleCarouselItem.EditNickName.Execute(MotorcycleCarouselItem.MotorcycleModel.Vin);
        }

        await PopupNavigationService.PopAsync();
        contentPopup.IsVisible = true;
    }

    [RelayCommand]
    private async Task ChangeMotoPhotoAsync(string param)
    {
        // An empty choice returns before the busy count is raised.
        if (string.IsNullOrEmpty(param))
        {
            return;
        }

        try
        {
            // The decrease in finally keeps the busy count balanced even when photo processing
            // throws.
            BusyManager.IncreaseRequest();
            var result = await OnChangePhotoProcessingAsync(param);

            // This popup is closed only on success and only if the current view model is still
            // this type.
            if (result && App.CurrentViewModel is CustomizeVehicleViewModel)
            {
                await PopupNavigationService.PopAsync();
            }
        }
        finally
        {
            BusyManager.DecreaseRequest();
        }
    }

    [RelayCommand]
    private async Task OpenRemoveMCAsync()
    {
        // The model is captured before all popups are cleared and is then passed to the removal
        // page.
        var motorcycleModel = MotorcycleCarouselItem.MotorcycleModel;
        await PopupNavigationService.PopAllAsync();
        await NavigationService.PushToPageAsync<RemoveMotorcyclePage>(motorcycleModel);
    }

    public async Task<bool> OnChangePhotoProcessingAsync(string choice)
    {
        BelbeRixHelper.Treasure(this, null, null, BelbeRixScreenId.CustomPicture, null, null);

        bool result = false;
        // The hashed VIN names the stored photo, so a photo file for a VIN is always "<hash>.png".
        var vincode = MotorcycleCarouselItem.MotorcycleModel.Vin.GetHashSha256();
        string filePath = string.Empty;

        // Choices are matched against localized label text, so callers must pass the exact string
        // I18nHelper returns.
        if (choice == I18nHelper.Get("HomePage_TakingMCPhotoDialog_RestoreDefaultImage"))
        {
            BelbeRixHelper.Treasure(this, null, null, BelbeRixScreenId.RestoreDefaultImageEvent, null, null);
            await ImageSourceUtil.DeleteBikeImageAsync(vincode);
            // Restoring falls back from the model's image URL to the bundled placeholder.
            if (!string.IsNullOrEmpty(MotorcycleCarouselItem.MotorcycleModel.Model.ModelImageUrl))
            {
                MotorcycleCarouselItem.LocalImage = MotorcycleCarouselItem.MotorcycleModel.Model.ModelImageUrl;
            }
            else
            {
                MotorcycleCarouselItem.LocalImage = ImageSource.FromFile("motorcycle_placeholder.png");
            }

            result = true;
        }
        else
        {
            var filename = vincode + ".png";
            // Because of the && short-circuit, permission is asked for only when the label
            // matches. If Take Photo is chosen and permission is denied, the library branch's
            // label does not match, so the method returns false.
            if (choice.Equals(I18nHelper.Get("HomePage_TakingMCPhotoDialog_TakePhoto")) && await this.AllowTakePhotoAsync())
            {
                filePath = await filename.CancelableTakePhotoAsync();
            }
            else if (choice.Equals(I18nHelper.Get("HomePage_TakingMCPhotoDialog_ChooseFromLibrary")) && await this.AllowChoosePhotoAsync())
            {
                filePath = await filename.CancelablePickPhotoAsync();
            }
            else
            {
                return false;
            }

            // A cancelled capture or pick gives an empty path, so result stays false.
            if (!string.IsNullOrEmpty(filePath))
            {
                // The rotated stream stays open through cropping and is disposed when this block
                // ends.
                using var stream = ServiceHelper.GetService<IDeviceService>().GetRotatedImageStream(filePath, false);

                result = await TrimImageAsync(stream, vincode, ".png");
            }

            if (result)
            {
                // The new file reuses the old name, so the memory cache is cleared to stop the
                // previous image being shown.
                FFImageLoading.ImageService.Instance.InvalidateMemoryCache();
                MotorcycleCarouselItem.LocalImage = ImageSourceUtil.GetMotorcycleImage(
                    MotorcycleCarouselItem.MotorcycleModel?.Vin,
                    MotorcycleCarouselItem.MotorcycleModel?.Model?.ModelImageUrl
                );
            }
        }
        return result;
    }

    private async Task<bool> TrimImageAsync(Stream file, string vicode, string extension)
    {
        await Task.Delay(100);

        // Decode returns null for data it cannot read, and the error alert then replaces the
        // cropping step.
        var image = SKBitmap.Decode(file);
        if (image is null)
        {
            await AlertHelper.ShowErrorAlertAsync(I18nHelper.Get("PhotoCroppingPage_ErrorMessage_DecodeBitmap"));
            return false;
        }

        var crop = new PhotoCroppingPage(image);

        ServiceHelper.GetService<ISystemStyleManager>().SetStatusBarColor(ThemeUtil.GetBackgroundCoverColor(),
            false);

        await ServiceHelper.GetService<IPopupNavigation>().PushAsync(crop, true);

        // The crop page completes DoneTask with the cropped bytes or with null when no crop is
        // produced.
        var dataBytes = await crop.DoneTask.Task;

        if (dataBytes is not null)
        {
            BelbeRixHelper.Treasure(this, null, null, Helpers.Constant.BelbeRixScreenId.ChangePhotoEvent, null, null);

            // The old bike image is deleted before the new bytes are written under the same name.
            await ImageSourceUtil.DeleteBikeImageAsync(vicode);
            await CopyFileResultAsync(vicode + extension, dataBytes);
        }

        // The crop popup is popped on the main thread whatever the crop result, and the method
        // reports success only when bytes came back.
        await MainThread.InvokeOnMainThreadAsync(async () =>
        {
            await PopupNavigationService.PopAsync();
        });

        return dataBytes != null;
    }

    private static async Task CopyFileResultAsync(string filename, byte[] croppedData)
    {
        var path = Path.Combine(ImageSourceUtil.UserPhotoDir, filename);

        // The directory is created if missing, because FileStream cannot create parent folders.
        if (!Directory.Exists(ImageSourceUtil.UserPhotoDir))
        {
            Directory.CreateDirectory(ImageSourceUtil.UserPhotoDir);
        }

        var img = new Image();
        img.Source = ImageSource.FromFile(path);

        // FileMode.Create overwrites any existing file at the path.
        using var outFileStream = new FileStream(path, FileMode.Create, FileAccess.Write);
        using var sourceStream = new MemoryStream(croppedData);

        await sourceStream.CopyToAsync(outFileStream);
    }
    #endregion
}
