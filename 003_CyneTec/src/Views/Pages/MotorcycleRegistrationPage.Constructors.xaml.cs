/*
 * Builds the registration page around its view model; the second constructor also keeps the model
 * in _vm and gives the input scroll view a caller-chosen height.
 */
namespace CyneTec.Views.Pages;

using CommunityToolkit.Maui.Views;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Maui.Graphics;
using ViewModels;
using CyneTec.Views.Pages.BasePages;

public partial class MotorcycleRegistrationPage : ScrollLastPositionBasePage
{
	public MotorcycleRegistrationPage(MotorcycleRegistrationViewModel vm) : base(vm)
	{
		this.InitializeComponent();
	}

	public MotorcycleRegistrationPage(MotorcycleRegistrationViewModel vm, double height) : base(vm)
	{
		this._vm = vm;
		this.InitializeComponent();
		// Must follow InitializeComponent, which creates WidthInputScrollView from the XAML.
		this.WidthInputScrollView.HeightRequest = height;
	}
}
