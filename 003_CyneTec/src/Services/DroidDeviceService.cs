/*
 * Android implementation of the app's device service, gathering separate platform calls. It covers
 * keyboard mode and visibility, storage paths, EXIF-based photo rotation, notification permission,
 * badges and cancellation, and a custom two-button dialog. It also reports memory figures, system
 * bar heights and location accuracy. The class keeps no fields; each method reads the current
 * activity or application context when called. CustomDialogAsync relies on IsTouchOutsideDialog so
 * a tap outside counts as the negative answer. GetRotatedImageStream runs FixOrientationAndResize,
 * which uses GetRotation, before opening a photo.
 */
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Media;
using Android.Net.Wifi;
using Android.OS;
using Android.Service.Notification;
using Android.Views;
using Android.Views.InputMethods;
using Android.App;
using Android.Widget;
using AndroidX.Core.Content;
using CyneTec.Helpers;
using CyneTec.Helpers.Extensions;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls.PlatformConfiguration.AndroidSpecific;
using Microsoft.Maui.Graphics;
using Microsoft.Maui;
using Sharpnado.CollectionView.Droid.Helpers;
using Application = Microsoft.Maui.Controls.Application;
using Intent = Android.Content.Intent;
using AndroidX.Core.App;
using AndroidX.Core.View;
using ME.Leolin.Shortcutbadger;
using Encoding = System.Text.Encoding;
using AndroidX.Fragment.App;
using Microsoft.Maui.Controls.Compatibility.Platform.Android;
using Android.Locations;
using Android.Provider;
using CommunityToolkit.Maui.Core.Platform;

namespace CyneTec.Services
{
    public class DroidDeviceService : IDeviceService
    {
        public string Model => DeviceInfo.Model;
        /// <summary>
        /// A fresh random UUID on each call, so consecutive calls return different values.
        /// </summary>
        public string GetDeviceId() => Java.Util.UUID.RandomUUID().ToString();

        public string GetPrivateExternalPicturesDir()
        {
            // The string GetFolderPath returns for MyPictures is passed as the subdirectory type,
            // giving a folder under the app's private external files directory.
            return Android.App.Application.Context.GetExternalFilesDir(System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyPictures)).AbsolutePath;
        }
        /// <summary>
        /// Pan shifts the window so the focused field stays above the keyboard; Resize, on the next
        /// method, shrinks the window instead.
        /// </summary>
        public void SetPanKeyboardInput() => Application.Current.On<Microsoft.Maui.Controls.PlatformConfiguration.Android>().UseWindowSoftInputModeAdjust(WindowSoftInputModeAdjust.Pan);
        public void SetResizeKeyboardInput() => Application.Current.On<Microsoft.Maui.Controls.PlatformConfiguration.Android>()
           .UseWindowSoftInputModeAdjust(WindowSoftInputModeAdjust.Resize);

        public void HideKeyboard()
        {
            // The keyboard is hidden up to twice. The first pass uses the focused view's token,
            // which is null when nothing has focus. After focus is cleared, a second pass uses the
            // root view's token if the IME insets still report the keyboard visible.
            InputMethodManager imm = Android.App.Application.Context.GetSystemService(Context.InputMethodService) as InputMethodManager;
            if (imm is not null)
            {
                var activity = Microsoft.Maui.ApplicationModel.Platform.CurrentActivity;
                var windowToken = activity.CurrentFocus?.WindowToken;
                imm.HideSoftInputFromWindow(windowToken, HideSoftInputFlags.None);

                if (imm.IsNullOrDisposed())
                    return;

                activity.Window!.DecorView.ClearFocus();
                if (IsSoftKeyboardVisible(activity.Window.DecorView.RootView))
                {
                    imm.HideSoftInputFromWindow(activity.Window.DecorView.RootView!.WindowToken, HideSoftInputFlags.None);
                }
            }

        }

        public string PrivateExternalCachedDir
        {
            get
            {
                // The first entry is the primary external cache directory; First throws if the
                // array is empty.
                var dir = Android.App.Application.Context.GetExternalCacheDirs().First();
                return dir.AbsolutePath;
            }
        }

        /// <summary>
        /// False when there is no current activity or it is not MainActivity.
        /// </summary>
        public bool OnForeground => (Microsoft.Maui.ApplicationModel.Platform.CurrentActivity as MainActivity)?.OnForeground ?? false;
        public Stream? GetRotatedImageStream(string path, bool isRotate = false)
        {
            // The file is rewritten in place to upright orientation before being opened, so the
            // caller reads the corrected bytes and owns the returned stream. A missing path yields
            // null.
            if (File.Exists(path))
            {
                FixOrientationAndResize(path);
                return File.Open(path, FileMode.Open);
            }

            return null;
        }
        /// <summary>
        /// Rotates a photo upright according to its EXIF orientation and writes it back to the same
        /// path. Both try blocks swallow every exception, so a failure reports nothing to the
        /// caller.
        /// </summary>
        public void FixOrientationAndResize(string filePath)
        {
            var exif = new ExifInterface(filePath);
            try
            {
                try
                {
                    var rotationInDegrees = GetRotation(exif);

                    //no need to fix rotation
                    if (rotationInDegrees == 0)
                        return;

                    // At 1.0 the desired size equals the decoded bounds, for example 4000x3000
                    // stays 4000x3000. The scaling branch below therefore runs only if the full
                    // decode comes back at another size.
                    float scalePercentage = 1.0f;

                    BitmapFactory.Options options = new()
                    {
                        InJustDecodeBounds = true//get dimensions only
                    };
                    // This pass fills only the dimensions in options and allocates no pixels.
                    BitmapFactory.DecodeFile(filePath, options);
                    //calculate desired dimensions
                    int desired_width = (int)(options.OutWidth * scalePercentage);
                    int desired_height = (int)(options.OutHeight * scalePercentage);

                    // get raw image
                    options.InJustDecodeBounds = false;
                    // The same options are reused with bounds-only turned off, so this pass
                    // decodes the full bitmap.
                    var rawBitmap = BitmapFactory.DecodeFile(filePath, options);
                    if (rawBitmap is null)
                        return;
                    //resize photo            
                    if (desired_width != rawBitmap.Width || desired_height != rawBitmap.Height)
                    {
                        rawBitmap = Bitmap.CreateScaledBitmap(rawBitmap, desired_width, desired_height, true);
                    }

                    //fix orientation
                    //1. invert provided desired_width & desired_height
                    if (rotationInDegrees % 180 == 90)
                    {
                        (desired_width, desired_height) = (desired_height, desired_width);
                    }

                    //2. fix image orientation
                    Bitmap.CompressFormat extension = System.IO.Path.GetExtension(filePath)?.ToLower() == ".png" ? Bitmap.CompressFormat.Png : Bitmap.CompressFormat.Jpeg!;
                    if (rotationInDegrees != 0)
                    {
                        // CreateBitmap applies the matrix to the whole bitmap with filtering, so a
                        // 90 or 270 degree turn swaps width and height.
                        Matrix matrix = new Matrix();
                        matrix.PostRotate(rotationInDegrees);
                        using (var rotatedBitmap = Bitmap.CreateBitmap(rawBitmap, 0, 0, rawBitmap.Width, rawBitmap.Height, matrix, true))
                        {
                            // The rotated image is written to a temporary file at quality 100,
                            // which then replaces the original.
                            var tempPath = filePath + ".tmp";
                            try
                            {
                                // Encoded in the format chosen from the extension at quality 100:
                                // .png in any case gives PNG, anything else JPEG.
                                using (var stream = File.Open(tempPath, FileMode.Create, FileAccess.ReadWrite))
                                {
                                    if (!rotatedBitmap.Compress(extension, 100, stream))
                                        throw new IOException("Could not compress the rotated image.");
                                    stream.Close();
                                }
                                // The original is overwritten only after the temp file was fully
                                // written, so a failed compress leaves the original photo intact.
                                File.Move(tempPath, filePath, true);
                            }
                            catch (Exception)
                            {
                                // The partial temp file is removed and the error rethrown, and the
                                // outer catch then swallows it.
                                File.Delete(tempPath);
                                throw;
                            }
                            rotatedBitmap.Recycle();
                        }

                        //finally perform orientation correctness. Get back saved image & reset it's orientation to normal
                        exif?.SetAttribute(ExifInterface.TagOrientation, Java.Lang.Integer.ToString((int)Android.Media.Orientation.Normal));
                    }
                    else
                    {
                        using (var stream = File.Open(filePath, FileMode.Create, FileAccess.ReadWrite))
                        {
                            rawBitmap.Compress(extension, 100, stream);
                            stream.Close();
                        }
                    }

                    rawBitmap.Recycle();
                    rawBitmap.Dispose();
                    GC.Collect();
                }
                catch (Exception)
                {
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Maps the EXIF orientation tag to degrees: Rotate90, Rotate180 and Rotate270 give 90, 180
        /// and 270. A missing tag reads as Normal, and Normal, mirrored and transposed values all
        /// give 0, so those photos are left as they are.
        /// </summary>
        static int GetRotation(ExifInterface exif)
        {
            if (exif == null)
                return 0;
            try
            {
                var orientation = (Android.Media.Orientation)exif!.GetAttributeInt(ExifInterface.TagOrientation, (int)Android.Media.Orientation.Normal);

                switch (orientation)
                {
                    case Android.Media.Orientation.Rotate90:
                        return 90;
                    case Android.Media.Orientation.Rotate180:
                        return 180;
                    case Android.Media.Orientation.Rotate270:
                        return 270;
                    default:
                        return 0;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        public async Task<bool> RegisterForPushNotificationsAsync()
        {
            PermissionStatus status = PermissionStatus.Granted;
            // Below API 33 the status stays Granted and the method returns true without prompting.
            if (OperatingSystem.IsAndroidVersionAtLeast(33))
            {
                // ShouldShowRequestPermissionRationale is false both before the first request and
                // after a permanent denial, and only then is the system prompt requested. When it
                // is true, the method returns false without asking.
                var isDenied = !ActivityCompat.ShouldShowRequestPermissionRationale(Microsoft.Maui.ApplicationModel.Platform.CurrentActivity, "android.permission.POST_NOTIFICATIONS");
                if (isDenied)
                {
                    status = await Permissions.RequestAsync<Permissions.PostNotifications>();
                }
                else
                {
                    //Handle denied
                    return false;
                }
            }
            var result = status == PermissionStatus.Granted;
            return result;
        }
        public void SetBadgeIcon(int badgeCount)
        {
            ShortcutBadger.ApplyCount(Android.App.Application.Context, badgeCount);
        }
        public void CancelNotifyById(string tag)
        {
            // Listing active notifications needs API 23, so on older versions nothing is
            // cancelled.
            if (Build.VERSION.SdkInt >= BuildVersionCodes.M)
            {
                var notificationManager = (NotificationManager)Android.App.Application.Context.GetSystemService(Context.NotificationService);
                // Only the first active notification carrying this tag is cancelled, by tag and
                // its id; no match means no action.
                var statusBarNotification = notificationManager.GetActiveNotifications().FirstOrDefault(x => x.Tag == tag);
                if (statusBarNotification is not null)
                {
                    notificationManager.Cancel(tag, statusBarNotification.Id);
                }
            }
        }

        public void CancelAllNotify()
        {
            NotificationManager notificationManager = (NotificationManager)Android.App.Application.Context.GetSystemService(Context.NotificationService);
            // Cancels every notification this app has posted.
            notificationManager.CancelAll();
        }

        public PermissionStatus GetNativePermissionStatus(CyneTec.Helpers.Permission permission)
        {
            var permissionStatus = PermissionStatus.Denied;
            // For Location, coarse location not granted gives Denied, and granted gives Restricted
            // rather than Granted. Photos always gives Granted, and any other value stays Denied.
            switch (permission)
            {
                case Helpers.Permission.Location:
                    {
                        var notifyPermissionStatus = GetSelfPermission(Android.Manifest.Permission.AccessCoarseLocation);
                        permissionStatus = notifyPermissionStatus != Android.Content.PM.Permission.Granted
                            ? PermissionStatus.Denied
                            : PermissionStatus.Restricted;
                        break;
                    }
                case Helpers.Permission.Photos:
                    permissionStatus = PermissionStatus.Granted;
                    break;
            }
            return permissionStatus;
        }

        private Android.Content.PM.Permission GetSelfPermission(string permission)
        {
            // Throws NullReferenceException when there is no current activity.
            return ContextCompat.CheckSelfPermission(Microsoft.Maui.ApplicationModel.Platform.CurrentActivity ?? throw new NullReferenceException("Current activity is null"), permission);
        }

        /// <summary>
        /// The returned task completes once: true from the positive button, false from the negative
        /// button, a dismissal or a tap outside. Every path uses TrySetResult, so the first outcome
        /// wins. After a positive tap the dialog closes and DismissEvent fires, but its false is
        /// ignored. A null or empty button text leaves that button out.
        /// </summary>
        public Task<bool> CustomDialogAsync(string title, string message, string negativeButton, string positiveButton)
        {
            var tcs = new TaskCompletionSource<bool>();
            var dialogBuilder = new Android.App.AlertDialog.Builder(Microsoft.Maui.ApplicationModel.Platform.CurrentActivity);
            dialogBuilder.Create();

            TextView titleTextView = new TextView(Android.App.Application.Context);
            titleTextView.SetTextColor(Android.Content.Res.ColorStateList.ValueOf(Colors.Black.ToAndroid()));
            // Padding is in pixels, 64 on the left, top and right; the text size is 20 scaled
            // pixels.
            titleTextView.SetPadding(64,64,64,0);
            titleTextView.SetTextSize(Android.Util.ComplexUnitType.Sp, 20);
            titleTextView.SetTypeface(null, TypefaceStyle.Bold);
            titleTextView.SetText(title, TextView.BufferType.Normal);

            dialogBuilder.SetCustomTitle(titleTextView);
            dialogBuilder.SetMessage(message);

            if (!string.IsNullOrEmpty(positiveButton))
            {
                dialogBuilder.SetPositiveButton(positiveButton, (sender, args) => 
                {
                    tcs.TrySetResult(true);
                });
            }

            if (!string.IsNullOrEmpty(negativeButton))
            {
                dialogBuilder.SetNegativeButton(negativeButton, (sender, args) => 
                {
                    tcs.TrySetResult(false);
                });
            }

            var dialog = dialogBuilder.Create();

            // On each show, a touch listener on the window's root view treats an ACTION_UP outside
            // the dialog as a negative answer: it dismisses the dialog and clicks the negative
            // button.
            dialog.ShowEvent += (sender, e) =>
            {
                var rootView = dialog?.Window?.DecorView?.RootView;
                if (rootView is not null)
                {
                    rootView.Touch += (s, args) =>
                    {
                        if (args.Event.Action == MotionEventActions.Up)
                        {
                            if (IsTouchOutsideDialog(dialog, args.Event))
                            {
                                dialog.Dismiss();
                                dialog.GetButton((int)DialogButtonType.Negative).PerformClick();
                            }
                        }
                    };
                }
            };
            
            dialog.DismissEvent += (s, e) =>
            {
                dialog.GetButton((int)DialogButtonType.Negative).PerformClick();
                tcs.TrySetResult(false);
            };

            // Only showing is marshalled to the main thread; the builder and title view are
            // created on the calling thread.
            Microsoft.Maui.ApplicationModel.MainThread.InvokeOnMainThreadAsync(() =>
            {
                dialog.Show();
            });
            return tcs.Task;
        }

        /// <summary>
        /// Compares the touch's raw screen coordinates with the decor view's on-screen rectangle,
        /// and points on the edge count as inside. For a view at (100, 500) sized 800x600, a touch
        /// at x 950 is outside because it passes 900.
        /// </summary>
        private bool IsTouchOutsideDialog(Android.App.AlertDialog dialog, MotionEvent e)
        {
            var dialogView = dialog?.Window?.DecorView;
            int[] location = new int[2];
            dialogView?.GetLocationOnScreen(location);
            int dialogX = location[0];
            int dialogY = location[1];
            int dialogRight = dialogX + dialogView.Width;
            int dialogBottom = dialogY + dialogView.Height;

            float x = e.RawX;
            float y = e.RawY;

            return x < dialogX || x > dialogRight || y < dialogY || y > dialogBottom;
        }

        /// <summary>
        /// Available memory in bytes as ActivityManager reports it for the whole device.
        /// </summary>
        public long GetMemoryDeviceAvailable()
        {
            var activityManager = Android.App.Application.Context.GetSystemService(Context.ActivityService) as ActivityManager;
            ActivityManager.MemoryInfo memInfo = new ActivityManager.MemoryInfo();
            activityManager.GetMemoryInfo(memInfo);
            return memInfo.AvailMem;
        }

        /// <summary>
        /// Total device memory in bytes from the same ActivityManager report.
        /// </summary>
        public long GetTotalMemory()
        {
            var activityManager = (ActivityManager)Android.App.Application.Context.GetSystemService(Context.ActivityService);
            var memInfo = new ActivityManager.MemoryInfo();
            activityManager.GetMemoryInfo(memInfo);
            return memInfo.TotalMem;
        }

        /// <summary>
        /// The toolkit's ShowKeyboardAsync is tried first. Only when it returns false does the
        /// method fall back to InputMethodManager on the control's native view. A null input, or
        /// one without an Android view, shows nothing.
        /// </summary>
        public async Task TryToShowKeyboardAsync(ITextInput textInput)
        {
            if (textInput is not null && await textInput.ShowKeyboardAsync(System.Threading.CancellationToken.None)) { return; }

            var imm = (InputMethodManager)Android.App.Application.Context.GetSystemService(Context.InputMethodService);

            if ((textInput as IView)?.Handler?.PlatformView is Android.Views.View nativeView)
                imm.ShowSoftInput(nativeView, 0);
        }

        /// <summary>
        /// Fixed at 0 on this platform, and GetSafeAreaBottom does the same.
        /// </summary>
        public double GetSafeAreaTop() => 0;

        /// <summary>
        /// False for a null view or when no root insets are available, such as when the view is not
        /// attached. Otherwise true when the IME inset type is visible.
        /// </summary>
        public bool IsSoftKeyboardVisible(Android.Views.View view)
        {
            if (view is not null)
            {
                var insets = ViewCompat.GetRootWindowInsets(view);
                if (insets == null)
                {
                    return false;
                }
                return insets.IsVisible(WindowInsetsCompat.Type.Ime());
            }
            return false;
        }

        public int GetVersionDevice()
        {
            // The API level as an integer, for example 33 on Android 13.
            return (int)Build.VERSION.SdkInt;
        }

        public Microsoft.Maui.Graphics.Rect GetControlBoundingBox(Android.Views.View view)
        {
            Android.Graphics.Rect rect = new Android.Graphics.Rect();
            view.GetGlobalVisibleRect(rect);
            // Center minus half the size gives the left and top edges of the globally visible rect
            // in pixels. Width()/2 uses integer division, so for left 10 and right 111 the width
            // 101 gives 60.5 - 50 = 10.5.
            return new Microsoft.Maui.Graphics.Rect(rect.ExactCenterX() - rect.Width() / 2, rect.ExactCenterY() - rect.Height() / 2, rect.Width(), rect.Height());
        }

        public double GetSafeAreaBottom() => 0;

        /// <summary>
        /// Keeps only digit characters and preserves one leading plus, so "+1 (234) 5-6" becomes
        /// "+123456". A plus elsewhere is dropped, so "12+3" becomes "123". char.IsDigit also
        /// accepts non-ASCII decimal digits.
        /// </summary>
        public string FilterNumbers(string input)
        {
            if (input.Length > 0 && input[0] == '+')
            {
                return "+" + new string((from c in input.Skip(1) where char.IsDigit(c) select c).ToArray());
            }
            return new string((from c in input where char.IsDigit(c) select c).ToArray());
        }
        /// <summary>
        /// Opens the system share sheet with plain text and a subject under an empty chooser title.
        /// The 500 ms delay only postpones the task's completion, and any exception is swallowed.
        /// </summary>
        public async Task ShareAsync(string content, string subject = "")
        {
            try
            {
                Android.Content.Intent sendIntent = new Android.Content.Intent();
                sendIntent.SetAction(Android.Content.Intent.ActionSend);
                sendIntent.SetType("text/plain");
                sendIntent.PutExtra(Android.Content.Intent.ExtraText, content);
                sendIntent.PutExtra(Android.Content.Intent.ExtraSubject, subject);
                Microsoft.Maui.ApplicationModel.Platform.CurrentActivity.StartActivity(Android.Content.Intent.CreateChooser(sendIntent, string.Empty));
                await Task.Delay(500);
            }
            catch (System.Exception ex)
            {
            }
        }

        public double GetStatusBarHeight()
        {
            return GetHeightByResourceId("status_bar_height");
        }

        public double GetNavigationBarHeight()
        {
            return GetHeightByResourceId("navigation_bar_height");
        }

        /// <summary>
        /// Reads a system dimension by name and converts pixels to rounded dp: 84 px at density
        /// 2.75 gives 30.55 + 0.5, truncated to 31. A name that is not found yields 0.
        /// </summary>
        private double GetHeightByResourceId(string resourceId)
        {
            int resourceIdNavBar = Android.App.Application.Context.Resources.GetIdentifier(resourceId, "dimen", "android");
            if(resourceIdNavBar > 0)
            {
                int resourceDimention = Android.App.Application.Context.Resources.GetDimensionPixelSize(resourceIdNavBar);
                float density = Android.App.Application.Context.Resources.DisplayMetrics.Density;
                return (int)(resourceDimention / density + 0.5f);
            }
            return 0;
        }

        /// <summary>
        /// Sets a public IsAnimated property by reflection on each DialogFragment in the activity's
        /// support fragment manager. Fragments without that property, and activities that are not
        /// MauiAppCompatActivity, are left alone.
        /// </summary>
        public void SetAnimatedModalPageState(bool isAnimate)
        {
            if(Microsoft.Maui.ApplicationModel.Platform.CurrentActivity is MauiAppCompatActivity mauiAppCompatActivity)
            {
                var fragments = mauiAppCompatActivity.SupportFragmentManager.Fragments.OfType<AndroidX.Fragment.App.DialogFragment>();
                foreach(var dialogFragment in fragments)
                {
                    dialogFragment.GetType().GetProperty("IsAnimated")?.SetValue(dialogFragment, isAnimate);
                }
            }
        }

        /// <summary>
        /// On API 28 and later, high accuracy means location is on and both the GPS and network
        /// providers are enabled. Older versions read the secure location_mode setting and compare
        /// it with the high-accuracy mode, treating a missing setting as false.
        /// </summary>
        public bool IsHighAccuracyEnabled()
        {
            var context = Microsoft.Maui.ApplicationModel.Platform.AppContext;
            var locationManager = context.GetSystemService(Context.LocationService) as Android.Locations.LocationManager;

            if (locationManager == null)
                return false;


            if (OperatingSystem.IsAndroidVersionAtLeast(28))
            {
                // Android 9+ (Pie). isProviderEnabled()
                if (!locationManager.IsLocationEnabled)
                    return false;

                bool gpsEnabled = locationManager.IsProviderEnabled(LocationManager.GpsProvider);
                bool networkEnabled = locationManager.IsProviderEnabled(LocationManager.NetworkProvider);

                return gpsEnabled && networkEnabled;
            }
            else
            {
                // Android < 9 用 LOCATION_MODE
                try
                {
                    int mode = Android.Provider.Settings.Secure.GetInt(context.ContentResolver, "location_mode");
                    return mode == (int)SecurityLocationMode.HighAccuracy;
                }
                catch (Android.Provider.Settings.SettingNotFoundException)
                {
                    return false;
                }

            }
        }
    }
}
