/*
 * Carries the two flags that SelectUserAreaViewModel.InitAsync reads from its initData argument.
 */
namespace CyneTec.ViewModels;

public class SelectUserAreaParams
{
    public bool IsVisibleNavigation { get; set; }
    public bool IsFromSettingPage { get; set; }
}
