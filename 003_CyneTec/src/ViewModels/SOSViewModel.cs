/*
 * Backs an SOS screen that lists nearby dealers and offers emergency call, WhatsApp message and
 * contact-center actions for a motorcycle or an owners-update record. InitAsync reads the
 * SOSDataModel and sets which contact controls are visible. LoadDataAsync then checks location
 * permission, fetches dealers and the device location together, filters and sorts them in
 * FilterData, and lays them out as rows in SetDealerRowsFromItems. When OwnersUpdate is set, its
 * SosCall data takes precedence over the motorcycle's. Returning from a dealer detail page skips
 * one reload, and connectivity changes only refresh distances of dealers already loaded.
 */
using System.Collections.ObjectModel;
using AutoMapper;
using CommunityToolkit.Maui.Core.Extensions;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CyneTec.Helpers;
using CyneTec.Helpers.Awares;
using CyneTec.Helpers.Extensions;
using CyneTec.Models;
using CyneTec.Models.Dtos;
using CyneTec.Services;
using CyneTec.Views.Controls;
using CyneTec.Views.Controls.SOSDealer;
using CyneTec.Views.Pages;

namespace CyneTec.ViewModels;

public partial class SOSViewModel : BaseViewModel, IApplicationLifecycleAware, IContactCenterInfo
{
	bool _isVietnam
	{
		get
		{
			return ("VN".Equals(Locale));
		}
	}

	private Location? _deviceLocation;
	private bool _isInDealerDetailPreviously;

	private IOrderedEnumerable<DealerModel>? _filteredDealers;
	/// <summary>
	/// Holds the last filtered, ordered dealer query; because it is deferred, each enumeration
	/// re-runs the filter and sort over the list captured in FilterData.
	/// </summary>
	private IOrderedEnumerable<DealerModel> _rawDataDealers
	{
		get
		{
			return _filteredDealers;
		}
		set
		{
			if (Equals(_filteredDealers, value))
			{
				return;
			}

			_filteredDealers = value;
			OnPropertyChanged();
		}

	}


	private string _imgSkyInDealerPage
	{
		get
		{
			// When Locale is "VN" the rows use a remote image; otherwise they use a local resource
			// name.
			return _isVietnam ? "https://images.example/facilities/vn/dealer_vnmobileservice.png" : "dealer_sky_rescue";
		}
	}


	private IEnumerable<ContactCenterInfo> _contactCenterInfo;
	public IEnumerable<ContactCenterInfo> ContactCenterInfo
	{
		get
		{
			return _contactCenterInfo;
		}
		set
		{
			if (Equals(_contactCenterInfo, value))
			{
				return;
			}

			_contactCenterInfo = value;
			OnPropertyChanged();
		}

	}

	public DealerDetailConfigure? DetailConfigure { get; }

	public string SOSPage_Title
	{
		get
		{
			// The key choice is inverted relative to the flag: a non-"VN" locale gets the "_ID"
			// title key.
			return !_isVietnam? I18nHelper.Get("SOSPage_Title_ID") : I18nHelper.Get("SOSPage_Title");
		}
	}

	public bool IsOwnerUpdate
	{
		get
		{
			return OwnersUpdate != null;
		}
	}

	[ObservableProperty]
	private ObservableRangeCollection<ISosDealerRow> _dealersToShow = [new SosDealerHeader(), new SosDealerFooter() { HasDealerInView = false }];

	[ObservableProperty]
	MotorcycleModel _motorcycle;

	[ObservableProperty]
	[NotifyPropertyChangedFor(nameof(IsOwnerUpdate))]
	OwnersUpdateModelDto _ownersUpdate;

	[ObservableProperty]
	bool _isMotorItem = true;

	[ObservableProperty]
	bool _isVisibleYes24;

	[ObservableProperty]
	bool _isVisibleWhatsAppLabel;

	[ObservableProperty]
	bool _isVisibleCallImage;

	[ObservableProperty]
	bool _isRefreshing = false;


	public SOSViewModel(IDataService dataService) : base(dataService, true, true, false, true)
	{
		_isInDealerDetailPreviously = false;

		DetailConfigure = new DealerDetailConfigure
		{
			ShowFsc = false,
			SosCall = true,
		};

		// Unsubscribed in ViewIsDestroyedAsync.
		Connectivity.ConnectivityChanged += Connectivity_ConnectivityChanged;
	}

	[RelayCommand]
	async Task CallAsync()
	{
		// The popup path needs a motorcycle SosCall, email sending enabled and the stored locale
		// "VN"; the popup gets a DealerModel built from the SosCall mail, phone and name, with
		// IsSendMailToDealer false.
		bool _showPopupCallDealer = Motorcycle != null && Motorcycle.SosCall != null && Constant.IsEnableSendEmail && UserSetting.Get(StorageKey.Locale).Equals("VN");
		if (_showPopupCallDealer)
		{
			var args = new SOSCallParams()
			{
				Motorcycle = Motorcycle,
				DealerModel = new DealerModel() { ContMail1 = Motorcycle.SosCall.ContMail, ContTel1 = Motorcycle.SosCall.ContTel, Name = Motorcycle.SosCall.Name},
				IsSendMailToDealer = false,
				OwnersUpdateModel = OwnersUpdate
			};

			await NavigationCommunityPopupService.PushAsync<SOSCallViewModel>(args);
		}
		else
		{
			BelbeRixHelper.Treasure(this, action: "Event | SOS-call_button-tap");

			// Direct dialing prefers the owners-update SosCall phone when it is present and
			// non-empty, else the motorcycle's.
			if (IsOwnerUpdate && OwnersUpdate.SosCall != null && !string.IsNullOrEmpty(OwnersUpdate.SosCall.ContTel))
			{
				await PhoneHelper.CallAsync(OwnersUpdate.SosCall.ContTel);
			}
			else
			{
				await PhoneHelper.CallAsync(Motorcycle.SosCall.ContTel);
			}

			await Task.Delay(300);
		}
	
	}

	[RelayCommand]
	async Task WhatsAppAsync()
	{
		BelbeRixHelper.Treasure(this, action: "Event | SOS-message_button-tap");

		var platform = DeviceInfo.Current.Platform;
		// The number comes from OwnersUpdate when it is set, else from Motorcycle; the message
		// body is URL-escaped, and a null body becomes empty.
		var phoneNumber = IsOwnerUpdate ? OwnersUpdate.SosCall.ContWhatappUrl : Motorcycle.SosCall.ContWhatappUrl;
		var content = await ContentWhatsAppAsync();
		bool launched = await Launcher.TryOpenAsync("whatsapp://send?phone=" + phoneNumber + "&text=" + Uri.EscapeDataString(content ?? string.Empty));
		// If the whatsapp scheme cannot be opened, the app-store page for the current platform is
		// opened instead: iOS gets one listing, every other platform the Play listing.
		if (!launched)
		{
			if (platform == DevicePlatform.iOS)
			{
				await ServiceHelper.GetService<IBrowserService>().OpenAsync("https://apps.apple.com/us/app/whatsapp-messenger/id310633997", "web");
			}
			else
			{
				await ServiceHelper.GetService<IBrowserService>().OpenAsync("https://play.google.com/store/apps/details?id=com.whatsapp", "web");
			}

		}

	}

	[RelayCommand]
	async Task ContactCenterAsync(object obj)
	{
		// obj must be a ContactCenterInfo; its Value is passed as the URL and its Type as the
		// name.
		string url = ((ContactCenterInfo)obj).Value;
		string name = ((ContactCenterInfo)obj).Type;
		await DataService.ExecuteBrowserAsync(url, name);
	}

	[RelayCommand]
	async Task SelectedDealerAsync(DealerModel dealer)
	{
		IsBusy = true;
		var dealerData = new DealerData
		{
			SelectedDealer = dealer,
			SelectedMotorcycle = Motorcycle,
			DealerDetailConfigure = DetailConfigure ?? new DealerDetailConfigure(),
			OwnersUpdate = OwnersUpdate,
		};
		await NavigationService.PushToPageAsync<DealerDetailPage>(dealerData);

		// Set after navigation returns, so the next LoadDataAsync skips one rebuild of the dealer
		// list.
		_isInDealerDetailPreviously = true;
		IsBusy = false;
	}

	[RelayCommand]
	async Task CallDealerAsync(DealerModel dealer)
	{
		BelbeRixHelper.Treasure(this, action: "Event | Call-to-Dealer_button-tap");

		// Dealers flagged for SOS mail with a non-empty ContMail1 get the email popup when sending
		// is enabled; others are dialed on ContTel1, and a null dealer gets neither.
		if (dealer != null && dealer.SosMailFlg && !string.IsNullOrEmpty(dealer.ContMail1) && Constant.IsEnableSendEmail)
		{
			var args = new SOSCallParams()
			{
				Motorcycle = Motorcycle,
				DealerModel = dealer,
				OwnersUpdateModel = OwnersUpdate,
				IsSendMailToDealer = true
			};

           await NavigationCommunityPopupService.PushAsync<SOSCallViewModel>(args);
        }
		else if(dealer != null)
		{
			await PhoneHelper.CallAsync(dealer.ContTel1);
			await Task.Delay(300);
		}

	}

	#region Handler Event Connection
	private void Connectivity_ConnectivityChanged(object? sender, ConnectivityChangedEventArgs e)
	{
		ReloadData();
	}

	/// <summary>
	/// Does not refetch anything; it only asks each loaded dealer to raise its distance change.
	/// </summary>
	private void ReloadData()
	{
		if (_rawDataDealers != null)
		{
			foreach (var dealer in _rawDataDealers)
			{
				dealer.NotifyDistanceChanged();
			}
		}
	}

	#endregion
	/// <summary>
	/// Fills an embedded HTML template, chosen by UserSetting.Language, replacing its placeholders
	/// with send time, account details, VIN and model (from OwnersUpdate if set, else Motorcycle)
	/// and a map link that is empty when no location is available.
	/// </summary>
	private async Task<string> ContentWhatsAppAsync()
	{
		var gigyaAccount = await DataService.GetGigyaAsync();
		var deviceLocation = await DeviceLocation.GetDeviceLocationAsync();
		string linkGoogleMap = deviceLocation != null ? GoogleLocationLinkHelper.GetLink(deviceLocation.Latitude, deviceLocation.Longitude) : string.Empty;
		string content = EmbeddedResourceHelper.Load($"CyneTec.Resources.SOSToYES24_{UserSetting.Language}.html");
		content = content.Replace("@@Send_Time@@", DateTime.Now.GetDateAndTimeWithHourMinute());
		content = content.Replace("@@Customer_Name@@", gigyaAccount?.GigyaName);
		content = content.Replace("@@Email@@", gigyaAccount?.Email);
		content = content.Replace("@@Phone@@", gigyaAccount?.Phone);
		if (IsOwnerUpdate)
		{
			content = content.Replace("@@VIN_No@@", OwnersUpdate?.VinHin);
			content = content.Replace("@@Model_Name@@", OwnersUpdate?.Model?.ModelName);
		}
		else
		{
			content = content.Replace("@@VIN_No@@", Motorcycle?.Vin);
			content = content.Replace("@@Model_Name@@", Motorcycle?.Model?.ModelName);
		}

		content = content.Replace("@@Google_Map_URL@@", linkGoogleMap);

		return content;
	}

	public override async Task LoadDataAsync()
	{
		await base.LoadDataAsync();
		// The flag is cleared here, so only the first load after the detail page is skipped, and
		// ShouldLoadData is left untouched.
		if (_isInDealerDetailPreviously)
		{
			_isInDealerDetailPreviously = false;
			return;
		}
		ShouldLoadData = false;

		var result = await CheckPermision.CheckPermisionAsync(Permission.Location);
		// GoToSetting only shows the permission alert and leaves the list unchanged; any other
		// result loads dealers.
		if (result == PermisionResultKey.GoToSetting)
		{
			await this.ShowAlertRequestPermissionAsync(Permission.Location.ToString());
		}
		else
		{
			var getDealersTask = DataService.GetDealerAsync();

			// The dealer fetch and location refresh run concurrently, and the location is read
			// after both finish, so FilterData measures distances from the refreshed position.
			await Task.WhenAll(DeviceLocation.RefreshDeviceLocationAsync(),getDealersTask);
			_deviceLocation = await DeviceLocation.GetDeviceLocationAsync();


			// The task has already completed, so Result returns without waiting.
			_rawDataDealers = FilterData(getDealersTask.Result.ToList());

			foreach (var dealer in _rawDataDealers)
			{
				dealer.SkyImageSourceInDealerPage = _imgSkyInDealerPage;
				dealer.IsVisibleBookmark = true;
				dealer.IsDisableBookmarkInteraction = true;
			}

			SetDealerRowsFromItems(_rawDataDealers.ToList());
		}

		await Task.Delay(1);
		ShouldLoadData = true;

	}

	public override async Task InitAsync(object initData)
	{
		await base.InitAsync(initData);
		var faq = await DataService.GetFAQAsync(true);
		this.ContactCenterInfo = new ObservableCollection<ContactCenterInfo>(faq.ContactCenterInfo);



		// A null initData hides the motorcycle item and clears OwnersUpdate; ContactCenterInfo was
		// already loaded in either case.
		var data = (SOSDataModel)initData;
		if (data == null)
		{
			IsMotorItem = false;
			OwnersUpdate = null;
			return;
		}
		else
		{
			Motorcycle = data.MotorcycleModel;
			OwnersUpdate = data.OwnersUpdate;

			// The owners-update path checks its own flag and non-empty SosCall fields, while the
			// motorcycle path drives all three from IsSosCallVisible.
			IsVisibleYes24 = IsOwnerUpdate ? OwnersUpdate.IsVisibleYes24 : Motorcycle.IsSosCallVisible;
			IsVisibleWhatsAppLabel = IsOwnerUpdate ? (OwnersUpdate.SosCall != null && !string.IsNullOrEmpty(OwnersUpdate.SosCall.ContWhatappUrl)) : Motorcycle.IsSosCallVisible;
			IsVisibleCallImage = IsOwnerUpdate ? (OwnersUpdate.SosCall != null && !string.IsNullOrEmpty(OwnersUpdate.SosCall.ContTel)) : Motorcycle.IsSosCallVisible;
		}

	}

	public override async Task ViewIsDestroyedAsync()
	{
		await base.ViewIsDestroyedAsync();
		Connectivity.ConnectivityChanged -= Connectivity_ConnectivityChanged;
	}

	/// <summary>
	/// Keeps dealers open today, not in cap category "1S", and with no expiry or one after today;
	/// then keeps those within distance 10 or favorites, sorted favorites first, then
	/// ServRoadsvceFlg, then nearest. Example: a favorite at 25 stays and precedes a non-favorite
	/// at 1.
	/// </summary>
	private IOrderedEnumerable<DealerModel> FilterData(List<DealerModel>? data)
	{
		if (data == null)
			return Enumerable.Empty<DealerModel>().OrderBy(_ => 1);

		var result = data.FindAll(dealer =>
				dealer.IsOpenToday
				&& dealer.CapCategory != "1S"
				&& (!dealer.ExpireDateExact.HasValue || dealer.ExpireDateExact.Value.Date > DateTime.Now.Date));

		result.ForEach(i =>
		{
			// Distance depends on this location, so it must be assigned before the Where below
			// runs.
			i.DeviceLocation = _deviceLocation;
		});
		return result.Where(dealer => dealer.Distance <= 10 || dealer.IsFavorite)
			.OrderByDescending(x => x.IsFavorite)
			.ThenByDescending(x => x.ServRoadsvceFlg)
			.ThenBy(x => x.Distance);
	}

	/// <summary>
	/// The first dealer becomes a full-width FillItem, and the rest are paired into DoubleItems.
	/// Example: A, B, C, D gives Fill(A), Double(B, C), Double(D); A, B, C gives Fill(A), Double(B,
	/// C).
	/// </summary>
	private void SetDealerRowsFromItems(List<DealerModel> viewItems)
	{
		DealersToShow = new ObservableRangeCollection<ISosDealerRow> { new SosDealerHeader(), new SosDealerFooter { HasDealerInView = false } };

		var rows = new List<ISosDealerRow>();
		DoubleItem? doubleItem = null;

		var counter = 0;
		foreach (var item in viewItems)
		{
			// Set first item as "fill"
			if (counter == 0)
			{
				((SosDealerFooter)DealersToShow.LastOrDefault()).HasDealerInView = true;
				rows.Add(new FillItem { Item = item });
			}
			// Initial state, create double item, set "LeftItem"
			else if (doubleItem == null)
			{
				doubleItem = new DoubleItem { LeftItem = item };

				// Add as last item if only one remaining item
				if (counter == viewItems.Count - 1)
				{
					rows.Add(doubleItem);
				}
			}
			// Add "RightItem" to "DoubleItem", add to rows
			else if (doubleItem.RightItem == null)
			{
				doubleItem.RightItem = item;
				rows.Add(doubleItem);
				doubleItem = null;
			}

			counter++;
		}

		// Inserting at Count - 1 places the rows after the header and before the footer.
		DealersToShow.InsertRange(DealersToShow.Count - 1, rows);
	}

	[RelayCommand]
	async Task RefreshListAsync()
	{
		// Clears the pull-to-refresh indicator and yields once before running RefreshCommand.
		IsRefreshing = false;
		await Task.Delay(1);
		RefreshCommand.Execute(null);
	}

	public void OnSleep()
	{
	}

	public void OnResume()
	{
		// Reloads on the main thread; the detail-page skip flag applies here too.
		MainThread.BeginInvokeOnMainThread(async () =>
		{
			await LoadDataAsync();
		});
	}
}
