using CyneTec.Views.Pages.BasePages;

namespace CyneTec.Views.Pages;

public partial class HelpPage : BasePage
{
}
