/*
 * Declares a read-only Java interface of four getters: three return Java ints and one returns a
 * java.lang.Class, each bound by Register to its get-prefixed Java method.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Gigya.Android.Sdk.Push;

[global::Android.Runtime.Register ("com/gigya/android/sdk/push/IGigyaPushCustomizer", "", "Com.Gigya.Android.Sdk.Push.IGigyaPushCustomizerInvoker")]
public interface IGigyaPushCustomizer : global::Android.Runtime.IJavaObject, IDisposable, Java.Interop.IJavaPeerable {

	int ApproveActionIcon {
		[global::Android.Runtime.Register ("getApproveActionIcon", "()I", "GetGetApproveActionIconHandler:Com.Gigya.Android.Sdk.Push.IGigyaPushCustomizerInvoker, GigyaSdk.Android")]
		get;
	}

	/// <summary>
	/// CustomActionActivity returns a Java Class object, not a C# Type, and may be null.
	/// </summary>
	Java.Lang.Class? CustomActionActivity {
		[global::Android.Runtime.Register ("getCustomActionActivity", "()Ljava/lang/Class;", "GetGetCustomActionActivityHandler:Com.Gigya.Android.Sdk.Push.IGigyaPushCustomizerInvoker, GigyaSdk.Android")]
		get;
	}

	int DenyActionIcon {
		[global::Android.Runtime.Register ("getDenyActionIcon", "()I", "GetGetDenyActionIconHandler:Com.Gigya.Android.Sdk.Push.IGigyaPushCustomizerInvoker, GigyaSdk.Android")]
		get;
	}

	int SmallIcon {
		[global::Android.Runtime.Register ("getSmallIcon", "()I", "GetGetSmallIconHandler:Com.Gigya.Android.Sdk.Push.IGigyaPushCustomizerInvoker, GigyaSdk.Android")]
		get;
	}

}
