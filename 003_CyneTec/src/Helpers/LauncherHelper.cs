/*
 * Opens a URL through the launcher, turning any exception into false.
 */
using System.Threading.Tasks;

namespace CyneTec.Helpers
{
	public static class LauncherHelper
	{
		public static async Task<bool> TryOpenAsync(string url)
		{
			try
			{
				return await Launcher.TryOpenAsync(url);
			}
			catch
			{
				return false;
			}
		}
	}
}
