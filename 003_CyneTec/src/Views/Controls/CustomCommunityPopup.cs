using CommunityToolkit.Maui.Views;
using CyneTec.Helpers.Awares;

namespace CyneTec.Views.Controls
{
    /// <summary>
    /// The base of the app's toolkit popups: OnViewApeared once the popup is shown, OnBackButton
    /// for its back button, and the app's resume.
    /// </summary>
    public class CustomCommunityPopup : Popup, IApplicationLifecycleAware
    {
        public event EventHandler OnBackButton;

        public event EventHandler OnViewApeared;

        public CustomCommunityPopup()
        {
            Opened += (sender, e) => OnViewApeared?.Invoke(this, EventArgs.Empty);
        }

        public virtual void OnResume()
        {
        }

        public virtual void OnSleep()
        {
        }
    }
}
