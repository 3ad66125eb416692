/*
 * Platform services the shared code calls on Android: device identity, push registration, keyboard
 * control, notifications and badge counts, image rotation, permission status, memory figures, and
 * screen insets such as the status bar, navigation bar and safe areas. Some members take an
 * Android.Views.View directly, so their callers must hold a native view.
 */
using Android.Runtime;
using CyneTec.Helpers;
using Color = Microsoft.Maui.Graphics.Color;
using Rect = Microsoft.Maui.Graphics.Rect;

namespace CyneTec.Services
{
    public interface IDeviceService
    {
        string Model { get; }
        bool OnForeground { get; }
        string GetDeviceId();
        string GetPrivateExternalPicturesDir();
        Task<bool> RegisterForPushNotificationsAsync();
        void SetResizeKeyboardInput();
        void SetPanKeyboardInput();
        string PrivateExternalCachedDir { get; }
        /// <summary>
        /// isRotate defaults to false, and the image comes back as a Stream.
        /// </summary>
        Stream GetRotatedImageStream(string path, bool isRotate = false);
        void HideKeyboard();
        void SetBadgeIcon(int badgeCount);
        void CancelNotifyById(string id);
        void CancelAllNotify();
        /// <summary>
        /// Both button captions are passed in, and the task yields a bool.
        /// </summary>
        Task<bool> CustomDialogAsync(string title, string message, string negativeButton, string positiveButton);
        Task ShareAsync(string content, string subject = "");
        Task TryToShowKeyboardAsync(ITextInput textInput);
        /// <summary>
        /// Maps the app's own Permission enum to a MAUI PermissionStatus.
        /// </summary>
        Microsoft.Maui.ApplicationModel.PermissionStatus GetNativePermissionStatus(Permission permission);
        long GetMemoryDeviceAvailable();
        bool IsSoftKeyboardVisible(Android.Views.View view);
        int GetVersionDevice();
        Rect GetControlBoundingBox(Android.Views.View view);
        string FilterNumbers(string input);
        double GetStatusBarHeight();
        double GetNavigationBarHeight();
        void SetAnimatedModalPageState(bool isAnimate);
        bool IsHighAccuracyEnabled();
        double GetSafeAreaTop();
        double GetSafeAreaBottom();
        long GetTotalMemory();
    }
}
