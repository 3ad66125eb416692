/*
 * Switches the device service's animated-modal state off on sleep and back on 100 ms after resume.
 */
using CyneTec.Services;

namespace CyneTec.Helpers
{
	public static class ModalLifecycleHelper
	{
		public static void OnResume()
		{
			//AppShell.OnResume happens before animated modal page is displayed.
			Task.Delay(100).ContinueWith(_ =>
			{
				ServiceHelper.GetService<IDeviceService>().SetAnimatedModalPageState(true);
			});
		}

		public static void OnSleep()
		{
			ServiceHelper.GetService<IDeviceService>().SetAnimatedModalPageState(false);
		}
	}
}
