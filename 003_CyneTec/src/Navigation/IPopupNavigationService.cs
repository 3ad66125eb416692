/*
 * Pushes popup pages by type with an optional parameter, and pops the top one or all of them,
 * optionally animated.
 */
using Mopups.Enums;

namespace CyneTec.Navigation
{
    public interface IPopupNavigationService
    {
        Task PushAsync<T>(object param = null, bool animate = true) where T : Mopups.Pages.PopupPage;

        Task PopAsync(bool animate = true);

        Task PopAllAsync(bool animate = true);
    }
}
