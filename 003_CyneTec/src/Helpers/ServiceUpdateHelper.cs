/*
 * Tracks whether the app must be force-updated or the service is stopped, using a status fetched
 * remotely. A static constructor subscribes to connectivity changes, and each change reruns the
 * check and then offers the maintenance dialog when online. The check task is shared state, so
 * only one check runs at a time. While that check loops on the force-update dialog, later checks
 * only refresh the flags, and they dismiss the dialog once the update is no longer required.
 */
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.Messaging;
using static CyneTec.Helpers.Constant;
using static CyneTec.Helpers.AppHelpers;
using CyneTec.Messages;
using CyneTec.Services;
using CyneTec.Helpers.Extensions;

namespace CyneTec.Helpers
{
	public static class ServiceUpdateHelper
	{
		public static Task CheckServiceTask { get; private set; }
		public static bool IsUnderMaintenance { get; private set; }
		public static bool IsForceUpdate { get; private set; }
		private static Version _storeVersion;

		static ServiceUpdateHelper()
		{
			Connectivity.ConnectivityChanged += Connectivity_ConnectivityChanged;
		}

		private static void Connectivity_ConnectivityChanged(object sender, ConnectivityChangedEventArgs e)
		{
			ReloadDataAsync();
		}

		private static async void ReloadDataAsync()
		{
			CheckService();
			if (CheckServiceTask is not null && !CheckServiceTask.IsCompleted)
			{
				// Waits for a check already running, so the dialog decision sees fresh flags.
				await CheckServiceTask;
			}

			if (Connectivity.NetworkAccess == NetworkAccess.Internet)
			{
				//Prevent call same modal
				ErrorHelper.ShowMaintenanceDialog();
			}
		}

		public static void CheckService()
		{
			if (Connectivity.NetworkAccess == NetworkAccess.Internet &&
			    (CheckServiceTask is null || CheckServiceTask.IsCompleted))
			{
				CheckServiceTask = InternalCheckServiceAsync();

			}
			else if (Connectivity.NetworkAccess == NetworkAccess.Internet &&
			         CheckServiceTask is not null && !CheckServiceTask.IsCompleted)
			{
				// A running check is left in place and only the flags are refreshed; clearing the
				// task lets the next call start a new check.
				RefreshAppVersionSettingAsync(() =>
				{
					// Close force update popup if update is set to false
					if (!IsForceUpdate)
					{
						ServiceHelper.GetService<IAlertService>().Dismiss();
						CheckServiceTask = null;
					}
				});
			}
		}

		private static async Task InternalCheckServiceAsync()
		{
			await RefreshAppVersionSettingAsync();

			if (IsForceUpdate)
			{
				// The force-update dialog is shown again 1.5 s after each close, until a later
				// refresh clears IsForceUpdate.
				while (IsForceUpdate)
				{
					await ShowForceUpdateAsync();
					await Task.Delay(1500);
				}
			}

			if (App.CurrentViewModel is not null)
			{
				WeakReferenceMessenger.Default.Send(new ServiceStopMessage(IsUnderMaintenance));

				if (IsUnderMaintenance)
				{
					App.CurrentViewModel.IsServiceStop = true;
					// The maintenance banner is shown only on view models with a custom title.
					App.CurrentViewModel.IsShowMaintenanceBanner = App.CurrentViewModel.IsCustomTitle;
				}
				else
				{
					App.CurrentViewModel.IsShowMaintenanceBanner = false;
					App.CurrentViewModel.IsServiceStop = false;
				}
			}
		}

		private static async Task RefreshAppVersionSettingAsync(Action completed = null)
		{
			ServiceStatus appStatus = await GetAppVersionAsync();
			IsForceUpdate = CheckShouldUpdate(appStatus);
			IsUnderMaintenance = CheckServiceAvailable(appStatus);
			completed?.Invoke();
		}

		private static bool CheckShouldUpdate(ServiceStatus appStatus)
		{
			var currentVersion = AppInfo.Version;
			try
			{
				if (appStatus is not null)
				{
					// A null status or an unparsable version keeps the store version from the last
					// successful parse.
					_storeVersion = Version.Parse(DeviceInfo.Current.Platform == DevicePlatform.iOS
						? appStatus.iosLatestVersion
						: appStatus.androidLatestVersion);
				}
			}
			catch (Exception)
			{
			}

			bool shouldUpdate = false;
			if (_storeVersion != null && _storeVersion > currentVersion)
			{
				// Only a major or minor bump forces an update: store 2.3.0 over current 2.2.5
				// does, but 2.2.6 over 2.2.5 does not.
				shouldUpdate = _storeVersion.Major > currentVersion.Major ||
							   _storeVersion.Minor > currentVersion.Minor;
			}
			return shouldUpdate;
		}

		private static async Task<bool> CheckServiceAvailableAsync()
		{
			return CheckServiceAvailable(await GetAppVersionAsync());
		}

		private static bool CheckServiceAvailable(ServiceStatus appStatus)
		{
			// True only when the stop flag for the stored locale, VN or ID, is set; other locales
			// and a null status give false.
			return UserSetting.Get(StorageKey.Locale) switch
			{
				"VN" => appStatus?.ZallevelServiceStopFlg ?? false,
				"ID" => appStatus?.TelnelixServiceStopFlg ?? false,
				_ => false
			};
		}

		public static async Task ShowForceUpdateAsync()
		{
			await MainThread.InvokeOnMainThreadAsync(async () =>
			{
				// Nothing is shown when no main page exists yet; the OK button opens the app
				// store.
				if (CurrentMainPage is not null)
				{
					BelbeRixHelper.Treasure(Constant.BelbeRixScreenId.InformationAlertForcedUpdate);
					string title = I18nHelper.Get("Alert_ForceUpdateVersion_Title");
					string message = I18nHelper.Get("Alert_ForceUpdateVersion_Message");
					AlertButton firstButton = new AlertButton(I18nHelper.Get("Common_Text_OK"), () =>
					{
						ServiceHelper.GetService<IOpenSetting>().OpenAppStore();
					});

					await ServiceHelper.GetService<IAlertService>().ShowDialogAsync(title, message, firstButton);
				}
			});
		}

		private static async Task<ServiceStatus> GetAppVersionAsync()
		{
			// Stays null when offline or when the request throws.
			ServiceStatus appStatus = null;

			try
			{
				if (Connectivity.NetworkAccess == NetworkAccess.Internet)
				{
					appStatus = await ServiceHelper.GetService<CloudFrontService>()
						.GetAsync<ServiceStatus>(Apis.Environment.AppVersionEndpoint);
				}
			}
			catch (Exception)
			{
			}
			return appStatus;
		}
	}
}
