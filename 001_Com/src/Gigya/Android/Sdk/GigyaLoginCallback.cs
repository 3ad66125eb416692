using Android.Runtime;

namespace Com.Gigya.Android.Sdk {
	public partial class GigyaLoginCallback {
	}
}
