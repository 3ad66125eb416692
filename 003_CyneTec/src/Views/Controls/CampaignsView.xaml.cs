/*
 * A reusable MAUI content view that exposes a campaign item source and a detail-opening command as
 * bindable properties for its XAML. It also derives item sizes from the device width for a
 * two-column layout.
 */
using System.Windows.Input;
using CyneTec.Helpers;
using CyneTec.Models;

namespace CyneTec.Views.Controls;

public partial class CampaignsView : ContentView
{
	public static readonly BindableProperty ItemsSourceProperty =
			BindableProperty.Create(nameof(ItemsSource), typeof(IEnumerable<object>), typeof(CampaignsView));

	public static readonly BindableProperty OpenCampaignDetailCommandProperty =
		BindableProperty.Create(nameof(OpenCampaignDetailCommand), typeof(ICommand), typeof(CampaignsView));

	public CampaignsView()
	{
		InitializeComponent();
	}

	/// <summary>
	/// Two columns share the device width minus 40 units, so a width of 400 gives (400 - 40) / 2 =
	/// 180.
	/// </summary>
	public double ItemFlexLayoutWidth => (Constant.WidthOfDevice - 40) / 2;
	/// <summary>
	/// Keeps a 140:146 width-to-height ratio, so a 180 width gives 180 * 146 / 140 ≈ 187.7.
	/// </summary>
	public double ItemCampaignHeight => ItemFlexLayoutWidth * 146 / 140;
	public double ItemPromotionHeight => ItemFlexLayoutWidth * 96 / 140;
	public IEnumerable<object> ItemsSource
	{
		get => (IEnumerable<object>)GetValue(ItemsSourceProperty);

		set
		{
			// An equal value returns early, so nothing is stored and no change notification is
			// raised.
			if (Equals(ItemsSource, value))
			{
				return;
			}

			SetValue(ItemsSourceProperty, value);
			OnPropertyChanged(nameof(ItemsSource));
		}
	}
	public ICommand OpenCampaignDetailCommand
	{
		get => (ICommand)GetValue(OpenCampaignDetailCommandProperty);

		set
		{
			if (Equals(OpenCampaignDetailCommand, value))
			{
				return;
			}

			SetValue(OpenCampaignDetailCommandProperty, value);
			OnPropertyChanged(nameof(OpenCampaignDetailCommand));
		}
	}
}
