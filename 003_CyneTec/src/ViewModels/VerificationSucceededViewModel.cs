/*
 * View model for the screen shown after a successful verification, driven by a message id and a
 * VIN passed in MessageFlowParams. InitAsync stores both and saves the VIN as the selected
 * vehicle, then InitializeAsync loads the motorcycle list and fills the model name and engine
 * number for that VIN. CheckMessage looks the message up, moves to the message tab, records the
 * check on the server when online, and opens the message detail if the message screen's view model
 * is current. The shared static flags Constant.IsPushPage and
 * Constant.VerificationSucceeded.IsOpenMessage are raised during this navigation and reset before
 * the command ends. OpenBikeDetail opens a locale-specific detail page.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Maui.Controls;
using CyneTec.Helpers;
using CyneTec.Helpers.Awares;
using CyneTec.Helpers.Foundations;
using CyneTec.Helpers.Extensions;
using CyneTec.Models;
using CyneTec.Models.Mutations;
using CyneTec.Services;
using CyneTec.Views.Pages;
using CyneTec.Views.Pages.BikeDetails;

namespace CyneTec.ViewModels
{
    public partial class VerificationSucceededViewModel : BaseViewModel, IPopToRootOnBackDevicePressed
    {
        [ObservableProperty]
        private MotorcycleModel motorcycle;

        [ObservableProperty]
        private string modelName;

        [ObservableProperty]
        private string engineNo;

        [ObservableProperty]
        private string vinCode;

        [ObservableProperty]
        private string messageId;

        [ObservableProperty]
        private bool isLoaded;

        public VerificationSucceededViewModel(IDataService dataService)
            : base(dataService, true, true, true, true)
        {
        }

        [RelayCommand]
        private async Task CheckMessageAsync()
        {
            // Ignores taps until IsLoaded is true, and while an earlier run of this command is
            // still in progress.
            if (!IsLoaded || CheckMessageCommand.IsRunning) { return; }
            Constant.IsPushPage = true;
            var getMessagesTask = await DataService.GetMessageAsync(true, false);
            // Takes the first message whose MessageId equals the stored one; a null Messages
            // collection gives null here.
            var message = getMessagesTask.Messages?.ToList().Where(x => x.MessageId.Equals(MessageId)).FirstOrDefault();
            BelbeRixHelper.Treasure(this, null, null, Constant.BelbeRixScreenId.CheckMessageEvent);
            // An unknown message shows an error and clears IsPushPage itself, because the reset at
            // the end of the method is not reached.
            if (message == null)
            {
                await AlertHelper.ShowErrorAlertAsync(I18nHelper.Get("Common_ApiError_Title"));
                Constant.IsPushPage = false;
                return;
            }

            Constant.VerificationSucceeded.IsOpenMessage = true;
            // The second pop comes after the tab switch, so the message tab's stack also starts
            // from its root.
            await NavigationService.PopToRootAsync(false);
            await CoreMethodsExtensions.SwitchTabAsync<MessagePage>();

            await NavigationService.PopToRootAsync(false);
            var isNetworkConnected = Microsoft.Maui.Networking.Connectivity.NetworkAccess == Microsoft.Maui.Networking.NetworkAccess.Internet;
            // The server check runs only with Internet access and when no maintenance is flagged.
            if (isNetworkConnected && !ServiceUpdateHelper.IsUnderMaintenance)
            {
                var result = await DataService.CheckMessageAsync(message.Type, MessageId);
                // E003 is treated like success, so the message is recorded; any other failure is
                // sent to cloud tracking as a GraphQL-style error array whose message is "code:
                // message", and doubled braces in the interpolated string emit single braces.
                if (!result.IsSuccess && result.Code != "E003")
                {
                    var errorInfo = $"[\n" +
                                    $"  {{\n" +
                                    $"    \"path\": [\n" +
                                    $"      \"ComnMessageCheck\"\n" +
                                    $"    ],\n" +
                                    $"    \"data\": null,\n" +
                                    $"    \"errorType\": null,\n" +
                                    $"    \"errorInfo\": null,\n" +
                                    $"    \"locations\": null,\n" +
                                    $"    \"message\": \"{result.Code}: {result.Message}\"\n" +
                                    $"  }}\n" +
                                    $"]";
                    var exceptionMessage = "CustomGraphQLHttpClient.SendHttpQueryAsync: api=ComnMessageCheck";
                    ErrorHelper.CloudTrack(errorInfo, exceptionMessage);
                }
                else
                {
                    await DataService.SetRecordMessageAsync(MessageId, true);
                }
            }

            // Detail handling runs only when the tab switch left a MessageViewModel as the current
            // view model.
            if (App.CurrentViewModel is MessageViewModel messViewModel)
            {
                await DataService.SetReadMessageAsync(MessageId, true);
                (Shell.Current as AppShell)?.SetTotalUnReadMessage(getMessagesTask.TotalUnreadMessage, "");
                BelbeRixHelper.Treasure(messViewModel, message.MessageId, null, "Message-Guide");
                messViewModel.Account = await DataService.GetGigyaAsync();
                await messViewModel.SetupMessageAsync(false);
                // IsOpenMessage is cleared before the detail page is pushed, not only at the end.
                Constant.VerificationSucceeded.IsOpenMessage = false;
                await NavigationService.PushToPageAsync<MessageDetailPage>(new MessageFlowParams
                {
                    MessageItem = new MessageItemViewModel(message, messViewModel),
                    IsTransferFromVerificationSucceededPage = true
                }, false);
            }
            // Both flags are reset here whether or not the detail page was opened.
            Constant.VerificationSucceeded.IsOpenMessage = false;
            Constant.IsPushPage = false;
        }

        [RelayCommand]
        private async Task OpenBikeDetailAsync()
        {
            // A null Motorcycle or Vin becomes an empty string, so the command does nothing.
            var vin = Motorcycle?.Vin ?? string.Empty;
            if (string.IsNullOrEmpty(vin))
            {
                return;
            }
            var detailData = await DataService.GetMotorcycleItemAsync(vin);
            if (detailData == null)
            {
                return;
            }
            // Only the exact locale "ID" gets the ID page; every other value, including null, gets
            // the VN page.
            if (Locale == "ID")
            {
                await NavigationService.PushToPageAsync<BikeDetailIDPage>(detailData);
            }
            else
            {
                await NavigationService.PushToPageAsync<BikeDetailVNPage>(detailData);
            }
        }

        public override async Task InitAsync(object initData)
        {
            await base.InitAsync(initData);
            if (initData is MessageFlowParams flowParams)
            {
                VinCode = flowParams.VinCode;
                MessageId = flowParams.MessageId;
                UserSetting.Set(StorageKey.TopViewSelectedVinCode, VinCode);
            }
        }

        public override async Task InitializeAsync()
        {
            await base.InitializeAsync();
            BusyManager.IncreaseRequest();
            await DataService.GetMessageAsync(true, false);
            var getMotorcylceTask = await DataService.GetMotorcycleAsync();
            // When no motorcycle matches VinCode, Motorcycle is null and ModelName and EngineNo
            // become null as well.
            Motorcycle = getMotorcylceTask
                    .FirstOrDefault(x => x.Vin.Equals(VinCode));
            ModelName = Motorcycle?.Model.ModelName;
            EngineNo = Motorcycle?.EngineNo;
            BusyManager.DecreaseRequest();
        }
    }
}
