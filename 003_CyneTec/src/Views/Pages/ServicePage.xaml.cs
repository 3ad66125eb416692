using CyneTec.Models;
using CyneTec.ViewModels;
using CyneTec.Views.Pages.BasePages;

namespace CyneTec.Views.Pages;

public partial class ServicePage : BasePage
{
    private readonly ServiceViewModel _vm;

    public ServicePage(ServiceViewModel vm)
    {
        BindingContext = _vm = vm;
        InitializeComponent();
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();
        Helpers.BelbeRixHelper.Treasure(this);
    }
}
