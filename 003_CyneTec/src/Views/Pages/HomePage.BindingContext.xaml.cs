/*
 * Whenever the page's binding context changes to a HomeViewModel, FlexLayoutLastCategories and
 * FlexLayoutHot are sized from that view model's ItemFlexLayoutWidth and ItemPromotionHeight.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using CyneTec.Models;
using CyneTec.Services;
using CyneTec.ViewModels;
using CyneTec.Views.Pages.BasePages;

namespace CyneTec.Views.Pages;

public partial class HomePage : BasePage
{
	protected override void OnBindingContextChanged()
	{
		base.OnBindingContextChanged();

		// A null or other binding context leaves both layouts' earlier size requests unchanged.
		if (this.BindingContext is HomeViewModel viewModel)
		{
			FlexLayoutLastCategories.WidthRequest = viewModel.ItemFlexLayoutWidth;
			FlexLayoutLastCategories.HeightRequest = viewModel.ItemPromotionHeight;

			FlexLayoutHot.WidthRequest = viewModel.ItemFlexLayoutWidth;
			FlexLayoutHot.HeightRequest = viewModel.ItemPromotionHeight;
		}
	}
}
