using CommunityToolkit.Mvvm.Messaging;
using CyneTec.Helpers;
using CyneTec.Helpers.Extensions;
using CyneTec.Messages;
using CyneTec.Services;
using CyneTec.ViewModels;
using CyneTec.Views.Pages;

namespace CyneTec;

/// <summary>
/// The app's tabs (Home, Dealer, Message, Help, Settings; each tab's route is its page's name
/// with "Tab"). A tab page's view model gets its page when the tab is first shown, and tapping
/// the shown tab again scrolls a page that can to its top. A tapped push opens its message and
/// the dealer link the dealer tab, the referral link the referral code page with its code, also
/// when the app was started from them.
/// </summary>
public partial class AppShell : Shell, IRecipient<AppNotifyMessage>, IRecipient<DealerOpeningMessage>,
    IRecipient<GoReferralCodePageMessage>
{
    /// <summary>
    /// Cleared when the shell must set up its tab pages again (app sleep, market or language
    /// change); set once the first tab has been shown.
    /// </summary>
    public static bool Initialized { get; set; }

    /// <summary>
    /// True from the start of a navigation until it has ended.
    /// </summary>
    public bool IsNavigating { get; set; }

    public AppShell()
    {
        InitializeComponent();
        WeakReferenceMessenger.Default.Register<AppNotifyMessage>(this);
        WeakReferenceMessenger.Default.Register<DealerOpeningMessage>(this);
        WeakReferenceMessenger.Default.Register<GoReferralCodePageMessage>(this);
    }

    public void Receive(AppNotifyMessage message) => OpenFromIntent();

    public void Receive(DealerOpeningMessage message) => OpenFromIntent();

    public void Receive(GoReferralCodePageMessage message) => OpenFromIntent();

    /// <summary>
    /// Opens what MainActivity was last opened for and no one has opened yet: the dealer tab for
    /// the dealer link, the message tab with a tapped push's message, the referral code page (ID) with
    /// the referral link's code. A shell not shown leaves it.
    /// </summary>
    private async void OpenFromIntent()
    {
        if (Shell.Current != this)
        {
            return;
        }

        if (Constant.DealerOpening.IsOpen)
        {
            Constant.DealerOpening.IsOpen = false;
            await CoreMethodsExtensions.SwitchTabAsync<DealerPage>();
        }

        if (Constant.Notification is { } notification)
        {
            Constant.Notification = null;
            await CoreMethodsExtensions.SwitchTabAsync<MessagePage>();
            if ((messageTab as IShellContentController).Page?.BindingContext is MessageViewModel inbox)
            {
                await inbox.OpenPushedMessageAsync(notification.MessageId);
            }
        }

        if (Constant.InvitationCode is { Length: > 0 } invitationCode && UserSetting.Get(StorageKey.Locale) == "ID")
        {
            Constant.InvitationCode = string.Empty;
            await ServiceHelper.GetService<Navigation.INavigationService>().PushToPageAsync<ReferralCodePage>(invitationCode, false, true);
        }
    }

    protected override void OnNavigating(ShellNavigatingEventArgs args)
    {
        base.OnNavigating(args);
        IsNavigating = true;
        if (args.Source == ShellNavigationSource.ShellSectionChanged || args.Current?.Location != args.Target?.Location)
        {
            return;
        }

        (CurrentPage?.BindingContext as IScrollTopOnReselect)?.ScrollToTop();
    }

    protected override async void OnNavigated(ShellNavigatedEventArgs args)
    {
        base.OnNavigated(args);
        IsNavigating = false;
        if (CurrentPage?.BindingContext is BaseViewModel viewModel && viewModel.CurrentPage != CurrentPage)
        {
            // The page has just appeared for the first time, before its view model could hear it.
            viewModel.CurrentPage = CurrentPage;
            await viewModel.OnViewAppearingAsync();
        }

        Initialized = true;
        OpenFromIntent();
    }

    /// <summary>
    /// Shows the number of unread messages on the Message tab; text, when given, is shown instead.
    /// </summary>
    public void SetTotalUnReadMessage(int total, string text)
    {
        var title = I18nHelper.Get("HomePage_Menu_Message");
        var badge = string.IsNullOrEmpty(text) ? (total > 0 ? total.ToString() : null) : text;
        messageTab.Title = badge == null ? title : $"{title} ({badge})";
    }

    /// <summary>
    /// Closes every page the tabs have opened and lets all view models of this shell know that
    /// their pages are gone, before the shell is replaced.
    /// </summary>
    public async Task RemoveRootAsync()
    {
        foreach (var section in Items.SelectMany(item => item.Items))
        {
            var pages = section.Navigation.NavigationStack.Where(p => p != null).ToList();
            if (pages.Count > 1)
            {
                await section.Navigation.PopToRootAsync(false);
            }

            pages.AddRange(section.Items.Select(content => (content as IShellContentController).Page).Where(p => p != null));
            foreach (var viewModel in pages.Select(p => p.BindingContext).OfType<BaseViewModel>().Distinct())
            {
                await viewModel.ViewIsRemovedAsync();
                await viewModel.ViewIsDestroyedAsync();
            }
        }
    }
}
