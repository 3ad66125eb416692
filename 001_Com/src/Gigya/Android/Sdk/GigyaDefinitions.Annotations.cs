// Binding of the Java type annotation types of com.gigya.android.sdk.GigyaDefinitions, written as the binding generator would (it was missing from the binding).
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Gigya.Android.Sdk {

	public partial class GigyaDefinitions {
		public partial class AccountIncludes {
			[global::Android.Runtime.Register ("com/gigya/android/sdk/GigyaDefinitions$AccountIncludes$Includes", "", "Com.Gigya.Android.Sdk.GigyaDefinitions+AccountIncludes+IIncludesInvoker")]
			public partial interface IIncludes : global::Java.Lang.Annotation.IAnnotation {
			}
		}
	}

	public partial class GigyaDefinitions {
		public partial class AccountProfileExtraFields {
			[global::Android.Runtime.Register ("com/gigya/android/sdk/GigyaDefinitions$AccountProfileExtraFields$ProfileExtraFields", "", "Com.Gigya.Android.Sdk.GigyaDefinitions+AccountProfileExtraFields+IProfileExtraFieldsInvoker")]
			public partial interface IProfileExtraFields : global::Java.Lang.Annotation.IAnnotation {
			}
		}
	}

	public partial class GigyaDefinitions {
		public partial class Plugin {
			[global::Android.Runtime.Register ("com/gigya/android/sdk/GigyaDefinitions$Plugin$PluginReason", "", "Com.Gigya.Android.Sdk.GigyaDefinitions+Plugin+IPluginReasonInvoker")]
			public partial interface IPluginReason : global::Java.Lang.Annotation.IAnnotation {
			}
		}
	}

	public partial class GigyaDefinitions {
		public partial class Providers {
			[global::Android.Runtime.Register ("com/gigya/android/sdk/GigyaDefinitions$Providers$SocialProvider", "", "Com.Gigya.Android.Sdk.GigyaDefinitions+Providers+ISocialProviderInvoker")]
			public partial interface ISocialProvider : global::Java.Lang.Annotation.IAnnotation {
			}
		}
	}

	public partial class GigyaDefinitions {
		public partial class PushMode {
			[global::Android.Runtime.Register ("com/gigya/android/sdk/GigyaDefinitions$PushMode$Mode", "", "Com.Gigya.Android.Sdk.GigyaDefinitions+PushMode+IModeInvoker")]
			public partial interface IMode : global::Java.Lang.Annotation.IAnnotation {
			}
		}
	}

	public partial class GigyaDefinitions {
		public partial class SessionEncryption {
			[global::Android.Runtime.Register ("com/gigya/android/sdk/GigyaDefinitions$SessionEncryption$Type", "", "Com.Gigya.Android.Sdk.GigyaDefinitions+SessionEncryption+ITypeInvoker")]
			public partial interface IType : global::Java.Lang.Annotation.IAnnotation {
			}
		}
	}
}
