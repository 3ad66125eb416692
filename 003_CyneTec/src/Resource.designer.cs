using Java.Lang;

namespace CyneTec
{
	/// <summary>
	///  This should not be used: it is for backward compatibility only.
	/// </summary>
	public class Resource : global::_Microsoft.Android.Resource.Designer.ResourceConstant
	{
	}
}
