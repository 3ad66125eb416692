/*
 * Opens the dialer for a number, and normalizes numbers by swapping a leading country code for 0.
 */
using System.Threading.Tasks;

namespace CyneTec.Helpers
{
	public static class PhoneHelper
	{
		public static bool _isCalling;

		public static async Task CallAsync(string tel)
		{
			// Calls that arrive while a launch is in flight, or within 300 ms after it, are
			// dropped.
			if (_isCalling)
			{
				return;
			}
			_isCalling = true;
			await Launcher.OpenAsync("tel:" + tel);
			await Task.Delay(300);
			_isCalling = false;
		}

		public static string FormatPhoneNumber(string phone)
		{
			string phoneNumber = phone?.Replace("-", string.Empty);
			var code = Constant.CountryTelNumbers.FirstOrDefault(p => phoneNumber != null && phoneNumber.StartsWith(p));
			if (!string.IsNullOrEmpty(code))
			{
				phoneNumber = phoneNumber.Replace(code, "0");
			}
			return phoneNumber;
		}
	}
}
