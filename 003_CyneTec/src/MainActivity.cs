/*
 * Hosts the MAUI app as its Android entry activity and bridges Android lifecycle, intent,
 * back-button and display events into app services and shared static state. Every launch or new
 * intent goes through OnNewIntent, which raises screen-opening messages and forwards matching link
 * URLs to the MAUI app-link handler. Pause and resume schedule and cancel background API retries,
 * and tracking sessions start and end in OnStart and OnStop. OnBackPressed and the OnBackPress
 * callback both call ExecuteCustomBackSuccessfullyAsync first. AttachBaseContext fixes font scale
 * and may compute a reduced density, which OnConfigurationChanged reapplies after each orientation
 * change.
 */
using AndroidX.AppCompat.Widget;
using AndroidX.Core.View;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Runtime;
using Android.Net;
using Android.Gms.Common;
using Java.Interop;
using Microsoft.Maui.Networking;
using CommunityToolkit.Mvvm.Messaging;
using CyneTec.Messages;
using CyneTec.Models;
using SearchView = AndroidX.AppCompat.Widget.SearchView;
using Android.Util;
using Microsoft.Maui.Controls.PlatformConfiguration;
using Microsoft.Maui.Controls.PlatformConfiguration.AndroidSpecific;
using CyneTec.Services;
using CyneTec.Helpers;
using CyneTec.ViewModels;
using Microsoft.Maui.ApplicationModel;
using CyneTec.Helpers.Extensions;
using CyneTec.Helpers.Foundations;
using Microsoft.Maui.Controls;
using CyneTec.Navigation;
using Mopups.Interfaces;
using Com.Gigya.Android.Sdk;
using IDataService = CyneTec.Services.IDataService;
using INavigation = Microsoft.Maui.Controls.INavigation;
using Application = Microsoft.Maui.Controls.Application;
using CyneTec.Helpers.Exceptions;
using CyneTec.Helpers.Foundations;

namespace CyneTec;
[Activity(MainLauncher = true, Exported = true, LaunchMode = LaunchMode.SingleTop, ScreenOrientation = ScreenOrientation.Portrait, ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation | ConfigChanges.UiMode | ConfigChanges.ScreenLayout | ConfigChanges.SmallestScreenSize | ConfigChanges.Density | ConfigChanges.FontScale)]
[IntentFilter(new[] { Android.Content.Intent.ActionView }, Categories = new[] {
        Android.Content.Intent.CategoryDefault,
        Android.Content.Intent.CategoryBrowsable
    }, DataScheme = "jp-co-ralleria-motor-myyamahamotor")]

public class MainActivity: MauiAppCompatActivity
{
    const string TAG = "MainActivity";
    // Zero until AttachBaseContext takes the narrow-screen branch, so AdjustDensity does nothing
    // while it stays zero.
    float _expectedDensity;
    Android.Content.Res.Orientation _lastOrientation;
    // Set by CustomMoveTaskToBack and cleared in OnResume, so repeated back presses at the root
    // send the task back only once.
    bool _isMoveTaskToBackProcessing;

    public bool OnForeground { get; private set; }
    // Set in OnNewIntent; when true, OnResume keeps the activity open and clears the Gigya
    // login-screen state instead of finishing.
    public bool IsOpenLinkApp;

    // lay cac EditText duoc add vao trong Activity
    public IEnumerable<EditText> EditTextsInView => (Window.DecorView as ViewGroup)?.GetChildrenOfType<EditText>();
    // lay cac SearchView duoc add vao trong Activity
    public IEnumerable<SearchView> SearchViewsInView => (Window.DecorView as ViewGroup)?.GetChildrenOfType<SearchView>();
    public const int ACCURACY_LOCATION_REQUEST = 1001;
    // Static so code outside the activity can await the location-settings dialog; OnActivityResult
    // completes it.
    public static TaskCompletionSource<bool> LocationSettingsTcs { get; set; }
    protected override void OnCreate(Bundle savedInstanceState)
    {
        CreateNotificationChannelIfNeeded();
        // Passing null to base.OnCreate and Platform.Init means no saved instance state is ever
        // restored.
        savedInstanceState = null;
        OnForeground = true;
        // Removing before adding keeps exactly one subscription if OnCreate runs again on a new
        // instance.
        AndroidEnvironment.UnhandledExceptionRaiser -= AndroidEnvironment_UnhandledExceptionRaiser;
        AndroidEnvironment.UnhandledExceptionRaiser += AndroidEnvironment_UnhandledExceptionRaiser;
        var trackingService = ServiceHelper.GetService<IBelbeRixService>();
        trackingService.Init(this);

        // RequestFeature and SetTheme run before base.OnCreate because Android requires window
        // features to be requested, and the theme to be set, before any content is added.
        Window.RequestFeature(WindowFeatures.ActionBar);
        SetTheme(Resource.Style.MainTheme);
        base.OnCreate(savedInstanceState);
        Platform.Init(this, savedInstanceState);
        IsPlayServicesAvailable();
        // Passes the launch intent through the same screen-opening and app-link checks that later
        // intents get.
        OnNewIntent(Intent);
        Application.Current.On<Microsoft.Maui.Controls.PlatformConfiguration.Android>().UseWindowSoftInputModeAdjust(WindowSoftInputModeAdjust.Pan);

        if (Build.VERSION.SdkInt >= BuildVersionCodes.Tiramisu)
        {
            OnBackPressedDispatcher.AddCallback(new OnBackPress(this));
        }

        // Applies only on API 27, where autofill is turned off for the whole view tree.
        if (OperatingSystem.IsAndroidVersionAtLeast(27) && !OperatingSystem.IsAndroidVersionAtLeast(28))
        {
            Window.DecorView.ImportantForAutofill = ImportantForAutofill.NoExcludeDescendants;
        }

        OrientationService.Activity = this;
    }

    protected override void OnPause()
    {
        OnForeground = false;
        base.OnPause();
        // Keeps the network state as it was when the app left the foreground.
        Constant.CurrentNetwork = Connectivity.NetworkAccess;
        if (Microsoft.Maui.ApplicationModel.Platform.CurrentActivity == this)
        {
            // Retries are scheduled only when this instance is the current activity; OnResume
            // cancels them again.
            RetryApiBackgroundHelper.Schedule(ApplicationContext!);
        }
    }

    protected override void OnResume()
    {
        OnForeground = true;
        if (_isMoveTaskToBackProcessing)
        {
            _isMoveTaskToBackProcessing = false;
        }

        // Pending API requests and the service check run only once the main shell is the current
        // page.
        if (AppHelpers.CurrentMainPage?.GetType() == typeof(AppShell))
        {
            ServiceUpdateHelper.CheckService();
            ServiceHelper.GetService<IDataService>().RequestPendingApiAsync();
        }

        base.OnResume();

        var droidGigya = ServiceHelper.GetService<IGigyaService>() as DroidGigyaService;

        // Ends the activity when the Gigya login screen was open but the user came back without
        // logging in, unless the app was just opened from a link.
        if (droidGigya != null && droidGigya.LoginScreenShowing && !Gigya.Instance.IsLoggedIn && !IsOpenLinkApp)
        {
            droidGigya.LoginScreenShowing = false;
            Finish();
            return;
        }

        if(IsOpenLinkApp)
        {
            droidGigya.LoginScreenShowing = false;
            droidGigya.LogInTaskSource = null;
        }

        RetryApiBackgroundHelper.Cancel(ApplicationContext!);
    }

    protected override void OnStart()
    {
        base.OnStart();
        ServiceHelper.GetService<IBelbeRixService>().StartSession(this);
    }

    protected override void OnStop()
    {
        base.OnStop();
        var trackingService = ServiceHelper.GetService<IBelbeRixService>();
        // The session ends before uploading, so the upload includes the end-of-session event.
        trackingService.EndSession(this);
        trackingService.UploadEvents();
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        var trackingService = ServiceHelper.GetService<IBelbeRixService>();
        trackingService.UploadEvents();
    }
    private void AndroidEnvironment_UnhandledExceptionRaiser(object sender, RaiseThrowableEventArgs arg)
    {
        // These exception types, the same set the Sentry processor marks as handled, are flagged
        // handled so they do not end the process.
        if (arg.Exception is NoInternetException || arg.Exception is TimeOutException || arg.Exception is SSLHandshakeException || arg.Exception is InternalServerException || arg.Exception is GigyaAuthorizeException || arg.Exception is MaintenanceException)
        {
            arg.Handled = true;
        }
    }

    public override bool DispatchTouchEvent(MotionEvent ev)
    {
        // Returning false drops the touch while the shell is navigating, the current view model is
        // busy, or a push page is opening, which blocks taps during transitions.
        if (Shell.Current is AppShell appShell && appShell.IsNavigating || (App.CurrentViewModel != null && App.CurrentViewModel.IsBusy) || Constant.IsPushPage)
        {
            return false;
        }

        return base.DispatchTouchEvent(ev);
    }

    private Microsoft.Maui.Graphics.Rect GetAreaEditText(EditText editText)
    {
        int[] screenCoords = new int[2];
        editText.GetLocationOnScreen(screenCoords);
        // The rectangle uses on-screen pixel coordinates, so the status bar and any window offset
        // are included.
        return new Microsoft.Maui.Graphics.Rect(screenCoords[0], screenCoords[1], editText.Width, editText.Height);
    }

    void CreateNotificationChannelIfNeeded()
    {
        if (OperatingSystem.IsAndroidVersionAtLeast(26))
        {
            var channel = new NotificationChannel("MyRalleriaMotor", "MyRalleriaMotor", NotificationImportance.Default)
            {
                Description = "MyRalleriaMotor message"
            };
            CreateNotificationChannel();
        }
    }

    void CreateNotificationChannel()
    {
        const string channelId = "MyRalleriaMotor";
        const string channelName = "MyRalleriaMotor";
        var notificationManager = (NotificationManager?)GetSystemService(NotificationService);
        if (OperatingSystem.IsAndroidVersionAtLeast(26))
        {
            var channel = new NotificationChannel(channelId, channelName, NotificationImportance.Default);
            notificationManager?.CreateNotificationChannel(channel);
        }
    }

    protected override void OnNewIntent(Intent intent)
    {
        Constant.HasCalledAppLink = false; //保證可以跳轉
        AllowOpenScreenFromIntent(intent);
        
        // Gives an empty string when the intent carries no data, so the Contains checks below
        // simply return false.
        var url = (string)intent?.Data ?? string.Empty;

        // The VN locale matches the store-link path under the app domain; every other locale,
        // including an unset one, matches the referral-code path.
        if(!string.IsNullOrEmpty(UserSetting.Get(StorageKey.Locale)) && UserSetting.Get(StorageKey.Locale).Equals("VN"))
        {
            IsOpenLinkApp = url.Contains(Apis.Environment.AppDomain + "store/VN01/store_link.html");
        }
        else
        {
            IsOpenLinkApp = url.Contains(Apis.Environment.AppDomain + "referral/index.html?page=ReferralCodePage&invitation_code=");
        }
        
        if (IsOpenLinkApp)
        {
            // Hands the link to MAUI's app-link handling, which runs the app's
            // OnAppLinkRequestReceived.
            Application.Current.SendOnAppLinkRequestReceived(new System.Uri(url));
        }
        
        base.OnNewIntent(intent);
    }
    public bool IsPlayServicesAvailable()
    {
        int resultCode = GoogleApiAvailability.Instance.IsGooglePlayServicesAvailable(this);
        if (resultCode != ConnectionResult.Success)
        {
            // A resolvable error is only logged and the activity keeps running; any other error
            // finishes the activity. Both return false.
            if (GoogleApiAvailability.Instance.IsUserResolvableError(resultCode))
                Log.Error(TAG, "Error: " + GoogleApiAvailability.Instance.GetErrorString(resultCode));
            else
            {
                Log.Error(TAG, "This device is not supported.");
                Finish();
            }
            return false;
        }
        else
        {
            Log.Info(TAG, "Google Play Services is available.");
            return true;
        }
    }

    static void AllowOpenScreenFromIntent(Intent intent)
    {
        // The dealer-opening URL takes priority; notification extras are read only when the data
        // string does not match it.
        if (intent?.DataString == Constant.DealerOpening.UrlScheme)
        {
            Constant.DealerOpening.IsOpen = true;
            WeakReferenceMessenger.Default.Send(new DealerOpeningMessage(string.Empty));
        }
        else if (intent?.Extras != null)
        {
            string title = intent.Extras.GetString("Title");
            string text = intent.Extras.GetString("Text");
            string messageId = intent.Extras.GetString("MessageId");
            int notificationId = intent.GetIntExtra("NotificationId", 0);
            // Extras without a MessageId raise no message. A missing NotificationId defaults to 0.
            if (!string.IsNullOrEmpty(messageId))
            {
                NotificationModel message = new NotificationModel(title, text, messageId, System.Convert.ToInt32(notificationId));
                Constant.Notification = message;
                WeakReferenceMessenger.Default.Send(new AppNotifyMessage(message));
            }
        }
    }

    protected override void OnActivityResult(int requestCode, Result resultCode, Intent? data)
    {
        base.OnActivityResult(requestCode, resultCode, data);
        if (requestCode == ACCURACY_LOCATION_REQUEST)
        {
            // TrySetResult ignores a second completion, and anything other than Result.Ok,
            // including cancel, yields false.
            LocationSettingsTcs?.TrySetResult(resultCode == Result.Ok);
            return;
        }
    }

    // Returns true when it consumed the back press and false when the caller should use its
    // default behaviour. Popups close first, then pages or modals are popped. False is returned
    // only when there is no popup, a single page is on the stack and there are no modals.
    public async Task<bool> ExecuteCustomBackSuccessfullyAsync()
    {
        if (App.CurrentViewModel?.IsNavigationInProgress == true)
        {
            // A back press during navigation is treated as handled and ignored.
            return true;
        }

        INavigation navigation = AppHelpers.CurrentMainPage?.Navigation;
        var popupNavigation = ServiceHelper.GetService<IPopupNavigation>();
        if (popupNavigation.PopupStack.Count > 0)
        {
            await popupNavigation.PopAsync();
            // After a popup closes, the page underneath checks maintenance state again.
            App.CurrentViewModel?.UnderMaintenanceChecking();
            return true;
        }

        if (navigation.NavigationStack.Count > 1 || navigation.ModalStack.Count > 0)
        {
            if (App.CurrentViewModel is ICustomBackViewModel customBackViewModel)
            {
                await customBackViewModel.BackButtonHandleAsync();
                return true;
            }

            // Pops modally when the shell's current page sits in the modal stack, because a normal
            // pop would not remove it.
            bool usePopModalAsync = navigation.ModalStack.Contains(Shell.Current?.CurrentPage);

            if(App.CurrentViewModel is IPopToRootOnBackDevicePressed)
            {
                await ServiceHelper.GetService<INavigationService>().PopToRootAsync(true);
            }
            else
            {
                await ServiceHelper.GetService<INavigationService>().PopPageAsync(usePopModalAsync, true);
            }
            
            return true;
        }

        return false;
    }

    // The system back press falls back to the base activity behaviour only when the custom
    // handling declines it.
    public override async void OnBackPressed()
    {
        if (await ExecuteCustomBackSuccessfullyAsync())
        {
            return;
        }

        base.OnBackPressed();
    }

    protected override void AttachBaseContext(Android.Content.Context @base)
    {
        var metrics = @base.Resources.DisplayMetrics;
        var configuration = new Android.Content.Res.Configuration(@base.Resources.Configuration);
        // Uses the smaller of the pixel width and height, so the result does not depend on
        // orientation.
        var smallestScreenWidthDp = Math.Min(metrics.WidthPixels, metrics.HeightPixels);
        // Forcing FontScale to 1.0 makes the layout ignore the user's system font-size setting.
        configuration.FontScale = 1.0f;
        var newContext = @base.CreateConfigurationContext(configuration);
        _lastOrientation = configuration.Orientation;

        if (smallestScreenWidthDp < 420)
        {
            // Scales density so the narrow side maps to 420 dp. For example, 400 px at density 2.0
            // gives 400 / 2 / 420 ≈ 0.476, so the density becomes ≈ 0.952.
            var ratio = smallestScreenWidthDp / metrics.Density / 420f;
            _expectedDensity = metrics.Density * ratio;
            AdjustDensity(@base);
        }
        
        base.AttachBaseContext(newContext);
    }

    // Writes _expectedDensity into the context's display metrics. With no argument it uses
    // BaseContext, and it does nothing until a density has been computed.
    public void AdjustDensity(Android.Content.Context targetContext = null)
    {
        targetContext ??= BaseContext;
        if (targetContext != null && _expectedDensity > 0)
        {
            var metrics = targetContext.Resources.DisplayMetrics;
            
            if (!metrics.Density.Equals(_expectedDensity))
            {
                metrics.Density = _expectedDensity;
                targetContext.Resources.DisplayMetrics.SetTo(metrics);
            }
        }
    }

    public override void OnConfigurationChanged(Android.Content.Res.Configuration newConfig)
    {
        base.OnConfigurationChanged(newConfig);

        // Orientation changes are listed in the activity's ConfigurationChanges, so the activity
        // is not recreated and the density is reapplied here.
        if (_lastOrientation != newConfig.Orientation)
        {
            _lastOrientation = newConfig.Orientation;
            AdjustDensity();
        }
    }

    // Exported to Java under this name; it returns the stored locale, or whatever UserSetting
    // gives when none is stored.
    [Export("GetLocaleBackdoorMethod")]
    public string GetLocaleBackdoorMethod()
    {
        return UserSetting.Get(StorageKey.Locale);
    }

    public void CustomMoveTaskToBack()
    {
        if (_isMoveTaskToBackProcessing)
        {
            return;
        }

        _isMoveTaskToBackProcessing = true;
        MoveTaskToBack(true);
    }
}
