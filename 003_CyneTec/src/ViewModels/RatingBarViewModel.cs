/*
 * Drives a popup for rating a completed service. InitAsync stores the passed ServiceData, which
 * LoadDataAsync then needs to fetch the service detail and show the bar. HasExpiredRating derives
 * from both ServiceData and ServiceDetail, and SubmitAsync checks it before sending the rating.
 * Every submit ends by broadcasting a LoadRatingMessage and closing the popup.
 */
using System;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Maui.Networking;
using CyneTec.Helpers;
using CyneTec.Helpers.Exceptions;
using CyneTec.Helpers.Extensions;
using CyneTec.Messages;
using CyneTec.Models;
using CyneTec.Models.Mutations;
using CyneTec.Services;

namespace CyneTec.ViewModels;

public partial class RatingBarViewModel : BaseViewModel
{
	[ObservableProperty]
	ServiceData _serviceData;

	[ObservableProperty]
	bool _isVisibleRatingBar;

	[ObservableProperty]
	[NotifyPropertyChangedFor(nameof(HasExpiredRating))]
	ServiceHistoryModel _serviceDetail;

	#region Life Cycle
	public RatingBarViewModel(IDataService dataService) : base(dataService, true, true)
	{ }

	/// <summary>
	/// With no owner change, a rating expires once the service date plus the allowed days falls
	/// before today, or when there is no service date. With an owner change, it also expires if the
	/// change came after the service date. For a 7-day window and a service on the 1st, 1+7=8, so
	/// rating is blocked from the 9th.
	/// </summary>
	public bool HasExpiredRating
	{
		get
		{
			if (ServiceDetail is not null)
				return string.IsNullOrEmpty(ServiceData.Motorcycle.OwnerChangedDate.ToString())
					? (!ServiceDetail.ServiceDate.HasValue || ServiceDetail.ServiceDate.Value.LocalDateTime.AddDays(Constant.NumberOfDaysAllowRating).Date < DateTimeOffset.Now.LocalDateTime.Date)
					: ServiceDetail.ServiceDate.HasValue
					? (ServiceDetail.ServiceDate.Value.LocalDateTime.AddDays(Constant.NumberOfDaysAllowRating).Date < DateTimeOffset.Now.LocalDateTime.Date
							|| ServiceData.Motorcycle.OwnerChangedDate.Value.LocalDateTime.Date > ServiceDetail.ServiceDate.Value.LocalDateTime.Date)
					: true;
			// Until ServiceDetail loads, the rating counts as not expired.
			return false;
		}
	}
	#endregion Life Cycle

	#region Command
	[RelayCommand]
	void Close()
	{
		NavigationCommunityPopupService.PopPopup();
	}
	#endregion Command

	#region Data
	public override async Task LoadDataAsync()
	{
		await base.LoadDataAsync();
		// Offline, ServiceDetail stays null but the bar is still shown.
		if (Connectivity.NetworkAccess == NetworkAccess.Internet)
		{
			try
			{
				ServiceDetail = await DataService.GetServiceDetailAsync(ServiceData.CurrentService.ServiceId);
			}
			catch (Exception ex) when (ex is NoInternetException or SSLHandshakeException or InternalServerException)
			{
				// Only these three exceptions close the popup; any other exception propagates and
				// the bar stays hidden.
				NavigationCommunityPopupService.PopPopup();
			}
		}
		IsVisibleRatingBar = true;
	}

	public async override Task InitAsync(object initData)
	{
		await base.InitAsync(initData);
		ServiceData = (ServiceData)initData;
	}

	[RelayCommand]
	async Task SubmitAsync(object obj)
	{
		if (ServiceUpdateHelper.IsUnderMaintenance)
		{
			ErrorHelper.ShowMaintenanceDialog();
			return;
		}

		if (!await ErrorHelper.CheckInternetRequiredAsync())
			return;

		// The server can still reject an expired rating with code E008.
		if (HasExpiredRating)
		{
			await AlertHelper.ShowInformationAlertAsync(I18nHelper.Get("RatingPopup_RatingHasExpired_Text"), string.Empty);
			return;
		}

		var param = (ServiceRatingApplyInput)obj;
		// A null input skips the request but still sends the message and closes.
		if (param is not null)
		{
			var result = await DataService.ApplyServiceRatingAsync(param);
			if (result.Status == ApiStatus.Success)
			{
				BelbeRixHelper.Treasure(this, null, null, "Event | Rating_Service-History-Detail-" + param.Rating.ToString());

				await AlertHelper.ShowInformationAlertAsync(I18nHelper.Get("MessagePage_RatingMaintenance_ThanksForYourEvaluation"), I18nHelper.Get("MessagePage_RatingMaintenance_TitleThanksForYourEvaluation"));

				// The refreshed service is stored so LoadRatingMessage listeners receive the
				// updated data.
				ServiceData.CurrentService = await DataService.GetServiceDetailAsync(ServiceData.CurrentService.ServiceId);
			}
			else if (result.Code == "E008")
			{
				await AlertHelper.ShowInformationAlertAsync(I18nHelper.Get("RatingPopup_RatingHasExpired_Text"), string.Empty);
			}
			else
			{
				await AlertHelper.ShowErrorAlertAsync(I18nHelper.Get("MessagePage_RatingMaintenance_Error"));
			}
		}

		// Sent after every outcome except the early returns above.
		WeakReferenceMessenger.Default.Send(new LoadRatingMessage(ServiceData));
		NavigationCommunityPopupService.PopPopup();
	} 
	#endregion Data
}
