/*
 * Holds a key-store alias formed from the app's package name.
 */
namespace CyneTec.Helpers
{
	public class LegacySecureStorage
	{
		internal static readonly string Alias = $"{AppInfo.PackageName}.xamarinessentials";
	}
}
