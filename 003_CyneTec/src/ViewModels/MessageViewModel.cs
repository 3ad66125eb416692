using System.Collections.ObjectModel;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CyneTec.Helpers;
using CyneTec.Models;
using CyneTec.Services;
using CyneTec.Views.Controls.MessageCollection;
using CyneTec.Views.Pages;

namespace CyneTec.ViewModels;

/// <summary>
/// The message inbox: the owner's messages between a header and a footer; a tap opens the detail.
/// </summary>
public partial class MessageViewModel : BaseViewModel
{
    [ObservableProperty]
    private GigyaAccount _account;

    [ObservableProperty]
    private ObservableCollection<IMessageItem> _messages = new();

    [ObservableProperty]
    private bool _hasMessages;

    public IEnumerable<MotorcycleModel> Motorcycles { get; private set; }

    public MessageViewModel(IDataService dataService) : base(dataService, true, true, false, true)
    {
    }

    public override async Task LoadDataAsync()
    {
        await base.LoadDataAsync();
        Account = await DataService.GetGigyaAsync();
        await SetupMessageAsync(false);
    }

    /// <summary>
    /// Reads the messages (from the server when forceUpdate is set) and rebuilds the list and the
    /// unread count of the message tab.
    /// </summary>
    public async Task SetupMessageAsync(bool forceUpdate)
    {
        Motorcycles = await DataService.GetMotorcycleAsync();
        var information = await DataService.GetMessageAsync(forceUpdate);
        var items = new ObservableCollection<IMessageItem> { new MessageHeader() };
        foreach (var message in information?.Messages ?? new ObservableCollection<MessageModel>())
        {
            items.Add(new MessageItemViewModel(message, this));
        }
        items.Add(new MessageFooter());
        Messages = items;
        HasMessages = items.Count > 2;
        (Shell.Current as AppShell)?.SetTotalUnReadMessage(information?.TotalUnreadMessage ?? 0, "");
    }

    [RelayCommand]
    private async Task RefreshMessagesAsync()
    {
        await SetupMessageAsync(true);
        IsRefreshing = false;
    }

    [RelayCommand]
    private async Task OpenMessageDetailAsync(MessageItemViewModel item)
    {
        if (item == null || IsNavigationInProgress)
        {
            return;
        }

        await DataService.SetReadMessageAsync(item.MessageId, true);
        BelbeRixHelper.Treasure(this, item.MessageId, null, "Message-Detail");
        await NavigationService.PushToPageAsync<MessageDetailPage>(new MessageFlowParams { MessageItem = item, MessageId = item.MessageId });
    }

    /// <summary>
    /// Opens the message a tapped push names from the top of the inbox, as a tap on its item does.
    /// </summary>
    public async Task OpenPushedMessageAsync(string messageId)
    {
        var message = (await DataService.GetMessageAsync(true))?.Messages?.FirstOrDefault(m => m.MessageId == messageId);
        if (message != null)
        {
            await NavigationService.PopToRootAsync(false);
            await OpenMessageDetailAsync(new MessageItemViewModel(message, this));
        }
    }
}
