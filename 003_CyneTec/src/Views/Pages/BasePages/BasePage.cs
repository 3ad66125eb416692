/*
 * Content page base that gives subclasses overridable no-op application resume and sleep hooks.
 */
using CyneTec.Helpers.Awares;

namespace CyneTec.Views.Pages.BasePages;

public abstract class BasePage : ContentPage, IApplicationLifecycleAware
{
    public virtual void OnResume() { }
    public virtual void OnSleep() { }
}
