/*
 * Drives the app-feature tutorial carousel. InitAsync builds the slide list and decides whether
 * the notification-permission popup appears. The view binds AppFeatures and SelectedFeature, and
 * each selection change reports a screen id through BelbeRixHelper.Treasure. Commands step through
 * the slides, register for push from the popup, or leave for the home page by popping this page
 * and refreshing the app. While the view lives it listens for GoReferralCodePageMessage,
 * registering in InitializeAsync and unregistering in ViewIsDestroyedAsync.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Maui;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Devices;
using Microsoft.Maui.Graphics;
using CyneTec.Helpers;
using CyneTec.Helpers.Awares;
using CyneTec.Helpers.Extensions;
using CyneTec.Messages;
using CyneTec.Models;
using CyneTec.Services;
using CyneTec.Views.Pages;

namespace CyneTec.ViewModels;

public partial class AppFeatureViewModel : BaseViewModel, IRecipient<GoReferralCodePageMessage>, IApplicationLifecycleAware
{
    /// <summary>
    /// Slides in display order, assigned in InitAsync; NextAsync and the Treasure calls look items
    /// up by position.
    /// </summary>
    [ObservableProperty]
    private List<AppFeatureCarouselItemView> _appFeatures;

    public double WidthPopUp => Constant.WidthOfDevice - 60;

    public double WidthStack => Constant.WidthOfDevice;

    public double HeightImageIntro => Microsoft.Maui.Devices.DeviceInfo.Platform == DevicePlatform.Android ? 150 : 100;

    /// <summary>
    /// Picks the first intro image by stored language ("vi", "id", anything else) and by platform,
    /// giving six possible names.
    /// </summary>
    public string ImageSourceIntro1
    {
        get
        {
            switch (UserSetting.Get(StorageKey.Language))
            {
                case "vi":
                    return Microsoft.Maui.Devices.DeviceInfo.Platform == DevicePlatform.Android ? "noti_intro1_android_vn" : "noti_intro1_vn";
                case "id":
                    return Microsoft.Maui.Devices.DeviceInfo.Platform == DevicePlatform.Android ? "noti_intro1_android_id" : "noti_intro1_id";
                default:
                    return Microsoft.Maui.Devices.DeviceInfo.Platform == DevicePlatform.Android ? "noti_intro1_android" : "noti_intro1";
            }
        }
    }

    public string TapOKDisplay
    {
        get
        {
            if (DeviceInfo.Platform == DevicePlatform.Android)
            {
                return I18nHelper.Get("ADR_Notification_Introduction_TapOK");
            }

            return I18nHelper.Get("Notification_Introduction_TapOK");
        }
    }

    public string ImageSourceIntro2
    {
        get
        {
            switch (UserSetting.Get(StorageKey.Language))
            {
                case "vi":
                    return "noti_intro2_vn";
                case "id":
                    return "noti_intro2_id";
                default:
                    return "noti_intro2";
            }
        }
    }

    /// <summary>
    /// True only when the stored locale is exactly "ID". It keeps the Index 5 slide in InitAsync
    /// and allows the referral navigation in Receive.
    /// </summary>
    public bool IsLoyaltyProgram => UserSetting.Get(StorageKey.Locale) == "ID";

    [ObservableProperty]
    private AppFeatureCarouselItemView _selectedFeature;

    [ObservableProperty]
    private bool _isShowNotifyPermission;

    [ObservableProperty]
    private Thickness _absoluteLayoutMargin = new Thickness(0, 0, 0, 0);

    [ObservableProperty]
    private Thickness _contentMagrin = new Thickness(0, 0, 0, 0);

    public AppFeatureViewModel(IDataService dataService) : base(dataService, true, false, false, true)
    {
    }

    [RelayCommand]
    private async Task OpenHomePageAsync()
    {
        // Ignores the tap while a navigation is already running, so a double tap does not pop
        // twice.
        if (IsNavigationInProgress)
        {
            return;
        }

        try
        {
            // The busy request is released in finally, so the counter stays balanced even if the
            // pop or the refresh throws.
            BusyManager.IncreaseRequest();
            // Pops only when there is a current view model and a Shell navigation stack; the app
            // refresh runs in either case.
            if (App.CurrentViewModel != null)
            {
                if (Shell.Current?.Navigation != null)
                {
                    await NavigationService.PopPageAsync(true, false);
                }
            }

            await AppHelpers.RefreshAppAsync();
        }
        finally
        {
            BusyManager.DecreaseRequest();
        }
    }

    [RelayCommand]
    private async Task NextAsync(object obj)
    {
        // Index is 1-based and AppFeatures is 0-based, so AppFeatures[item.Index] is the next
        // slide by position. With Index 5 removed, the Index 4 item sits at position 3 and reads
        // AppFeatures[4], which is the Index 6 item.
        if (obj is AppFeatureCarouselItemView item)
        {
            await Task.Delay(1);
            SelectedFeature = AppFeatures[item.Index];
        }
    }

    [RelayCommand]
    private async Task NextPopupAsync()
    {
        // On the main thread it registers for push, then hides the popup, then calls
        // ApplyPushAsync, in that order.
        await MainThread.InvokeOnMainThreadAsync(async () =>
        {
            await ServiceHelper.GetService<IDeviceService>().RegisterForPushNotificationsAsync();
            IsShowNotifyPermission = false;
            await ServiceHelper.GetService<IGigyaService>().ApplyPushAsync();
        });
    }

    [RelayCommand]
    private async Task OpenMotorcycleRegisterAsync()
    {
        // Reports the 1-based position, not Index: the first slide gives 1, and a SelectedFeature
        // missing from the list gives -1 + 1 = 0.
        int index = AppFeatures.IndexOf(SelectedFeature) + 1;
        BelbeRixHelper.Treasure(this, null, null, string.Format(Constant.BelbeRixScreenId.MotorcycleRegistrationfromTutorialIndex, index), null, null);
        // Set before the refresh: the home page the refresh shows reads it and opens the registration.
        Constant.AppFeature.IsOpenRegistration = true;
        await OpenHomePageAsync();
    }

    partial void OnSelectedFeatureChanged(AppFeatureCarouselItemView value)
    {
        // Uses the same position rule; with Index 5 removed, the Index 6 slide reports 5.
        int index = AppFeatures.IndexOf(SelectedFeature) + 1;
        BelbeRixHelper.Treasure(this, null, null, string.Format(Constant.BelbeRixScreenId.AppFeatureIndex, index), null, null);
    }

    public override async Task InitAsync(object initData)
    {
        await base.InitAsync(initData);

        var list = new List<AppFeatureCarouselItemView>();

        UserSetting.Set(StorageKey.IsShowAppFeature, false.ToString());
        string savedSate = UserSetting.Get(StorageKey.IsShowNotificationPermission);
        // A missing or empty setting counts as false; other text goes through Convert.ToBoolean,
        // which throws unless it reads true or false.
        bool isShowNotify = !string.IsNullOrEmpty(savedSate) && Convert.ToBoolean(savedSate);
        if ((DeviceInfo.Current.Platform == DevicePlatform.iOS || (DeviceInfo.Platform == DevicePlatform.Android && DeviceInfo.Version.Major >= 13)) && isShowNotify)
        {
            var isEnabledNotification = ServiceHelper.GetService<ILocalNotificationService>().IsEnabledNotification();
            // The flag is reset before the check, so a stored true gives at most one popup. The
            // popup shows only if notifications are not already enabled.
            UserSetting.Set(StorageKey.IsShowNotificationPermission, false.ToString());
            if (!isEnabledNotification)
            {
                IsShowNotifyPermission = isShowNotify;
            }
        }

        for (int i = 1; i <= 6; i++)
        {
            list.Add(new AppFeatureCarouselItemView() { Index = i });
        }

        if (!IsLoyaltyProgram)
        {
            // Position 4 holds the Index 5 item, so outside the loyalty program the slides are
            // Index 1, 2, 3, 4 and 6.
            list.RemoveAt(4);
        }

        AppFeatures = list;
        // Setting this also runs OnSelectedFeatureChanged, which reports position 1.
        SelectedFeature = list.FirstOrDefault();
    }

    public override async Task InitializeAsync()
    {
        await base.InitializeAsync();

        WeakReferenceMessenger.Default.Register<GoReferralCodePageMessage>(this);
    }

    public override async Task ViewIsDestroyedAsync()
    {
        await base.ViewIsDestroyedAsync();
        // Clears the permission flag again when the view goes away.
        UserSetting.Set(StorageKey.IsShowNotificationPermission, false.ToString());
        WeakReferenceMessenger.Default.Unregister<GoReferralCodePageMessage>(this);
    }

    public void Receive(GoReferralCodePageMessage message)
    {
        // Acts only with a stored invitation code and locale "ID"; in every case the stored code
        // is cleared at the end.
        if (!string.IsNullOrEmpty(Constant.InvitationCode) && IsLoyaltyProgram)
        {
            if (!Constant.HasCalledAppLink)
            {
                Constant.HasCalledAppLink = true;
                // Copied to a local because the queued navigation runs later, after
                // Constant.InvitationCode has been set to empty below.
                var invitationCode = Constant.InvitationCode;
                MainThread.BeginInvokeOnMainThread(async () =>
                {
                    // Returns to the root page, pushes ReferralCodePage with the code, then
                    // releases one busy request on whichever view model is current.
                    await NavigationService.PopToRootAsync(true);
                    await NavigationService.PushToPageAsync<ReferralCodePage>(invitationCode, false, true);
                    App.CurrentViewModel.BusyManager.DecreaseRequest();
                    return;
                });
                Constant.HasCalledAppLink = false;
            }
        }

        Constant.InvitationCode = string.Empty;
    }

    public class AppFeatureCarouselItemView : BaseModel
    {
        private int _index;

        private ImageSource _image;
        private List<string> _messages;

        /// <summary>
        /// Changing Index raises PropertyChanged for each property derived from it and then for
        /// Index; assigning the same value raises nothing.
        /// </summary>
        public int Index
        {
            get
            {
                return _index;
            }

            set
            {
                if (_index == value)
                {
                    return;
                }

                _index = value;
                OnPropertyChanged(nameof(Image));
                OnPropertyChanged(nameof(Messages));
                OnPropertyChanged(nameof(MessagePosition));
                OnPropertyChanged(nameof(MessageColor));
                OnPropertyChanged(nameof(Index));
            }
        }

        public ImageSource Image
        {
            get
            {
                // Built from Index on first read and reused afterwards; for example, Index 3 loads
                // feature3.png.
                if (_image == null)
                {
                    _image = ImageSource.FromFile($"feature{Index}.png");
                }

                return _image;
            }
        }

        public IList<string> Messages
        {
            get
            {
                // Holds the title and then the content string, looked up by keys built from Index
                // on first read and kept afterwards.
                if (_messages == null)
                {
                    _messages = new List<string>
                    {
                        I18nHelper.Get($"AppFeature_Feature{Index}_MessageTitle"),
                        I18nHelper.Get($"AppFeature_Feature{Index}_MessageContent"),
                    };
                }

                return _messages;
            }
        }

        public LayoutOptions MessagePosition
        {
            get
            {
                // Slides 3 and 4 place their message at the end and all others at the start; only
                // slide 1 has dark blue text.
                if (this.Index != 3 && this.Index != 4)
                {
                    return LayoutOptions.Start;
                }
                else
                {
                    return LayoutOptions.End;
                }
            }
        }

        public Color MessageColor
        {
            get
            {
                if (this.Index == 1)
                {
                    return Colors.DarkBlue;
                }
                else
                {
                    return Colors.White;
                }
            }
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
