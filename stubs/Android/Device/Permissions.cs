// Stand-in of Android's runtime permissions for MAUI's Permissions: granted once the user allows them on the system's dialog.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.App;
using HarmonyLib;
using Microsoft.Maui.ApplicationModel;

namespace Stubs.Device;

/// <summary>MAUI keeps no hook for permissions on plain net10.0 (its checks throw there), so the device patches its
/// permission checks to its own, as Android's build of MAUI has them.</summary>
static class DevicePermissions
{
	static readonly Dictionary<string, string> AndroidNames = new () {
		[nameof (Permissions.Camera)] = "android.permission.CAMERA",
		[nameof (Permissions.LocationWhenInUse)] = "android.permission.ACCESS_FINE_LOCATION",
		[nameof (Permissions.LocationAlways)] = "android.permission.ACCESS_BACKGROUND_LOCATION",
		[nameof (Permissions.PostNotifications)] = "android.permission.POST_NOTIFICATIONS",
		[nameof (Permissions.StorageRead)] = "android.permission.READ_EXTERNAL_STORAGE",
		[nameof (Permissions.StorageWrite)] = "android.permission.WRITE_EXTERNAL_STORAGE",
		[nameof (Permissions.Photos)] = "android.permission.READ_MEDIA_IMAGES",
	};

	static bool _installed;

	public static void Install ()
	{
		if (_installed)
			return;
		_installed = true;
		var harmony = new Harmony ("Stubs.Device.Permissions");
		var type = typeof (Permissions.BasePlatformPermission);
		harmony.Patch (type.GetMethod (nameof (Permissions.BasePlatformPermission.CheckStatusAsync)), prefix: new HarmonyMethod (typeof (DevicePermissions), nameof (Check)));
		harmony.Patch (type.GetMethod (nameof (Permissions.BasePlatformPermission.RequestAsync)), prefix: new HarmonyMethod (typeof (DevicePermissions), nameof (Request)));
		harmony.Patch (type.GetMethod (nameof (Permissions.BasePlatformPermission.ShouldShowRationale)), prefix: new HarmonyMethod (typeof (DevicePermissions), nameof (Rationale)));
		harmony.Patch (type.GetMethod (nameof (Permissions.BasePlatformPermission.EnsureDeclared)), prefix: new HarmonyMethod (typeof (DevicePermissions), nameof (Declared)));
	}

	static string Name (object permission) =>
		AndroidNames.TryGetValue (permission.GetType ().Name, out var name) ? name : "android.permission." + permission.GetType ().Name.ToUpperInvariant ();

	static PermissionStatus Status (object permission) =>
		AndroidDevice.GrantedPermissions.Contains (Name (permission)) ? PermissionStatus.Granted : PermissionStatus.Denied;

	static bool Check (Permissions.BasePlatformPermission __instance, ref Task<PermissionStatus> __result)
	{
		__result = Task.FromResult (Status (__instance));
		return false;
	}

	static bool Request (Permissions.BasePlatformPermission __instance, ref Task<PermissionStatus> __result)
	{
		__result = RequestAsync (__instance);
		return false;
	}

	static async Task<PermissionStatus> RequestAsync (object permission)
	{
		if (Status (permission) == PermissionStatus.Granted)
			return PermissionStatus.Granted;
		var dialog = await Phone.Ask ($"Allow {AppInfo.Current.Name} to use {permission.GetType ().Name}?", Name (permission), Array.Empty<string> (), "Allow", "Don't allow");
		if (dialog.Answered == "Allow")
			AndroidDevice.GrantedPermissions.Add (Name (permission));
		return Status (permission);
	}

	/// <summary>
	/// ShouldShowRationale always reports false here, while on Android it reports whether the
	/// system advises explaining the permission, which can be true after the user has denied it.
	/// </summary>
	static bool Rationale (ref bool __result)
	{
		__result = false;
		return false;
	}

	/// <summary>
	/// Returning false skips MAUI's EnsureDeclared, so a permission missing from the app's manifest
	/// passes here, while on Android that check throws.
	/// </summary>
	static bool Declared () => false;
}
