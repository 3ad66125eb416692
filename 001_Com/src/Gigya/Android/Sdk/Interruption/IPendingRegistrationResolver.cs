/*
 * Binds a Java interface that exposes a read-only registration token string and accepts an account
 * map. SetAccount takes a nullable IDictionary of string to Java Object, which the binding
 * marshals to a java.util.Map as its (Ljava/util/Map;)V signature requires.
 */
using Android.Runtime;


namespace Com.Gigya.Android.Sdk.Interruption
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.gigya.android.sdk.interruption']/interface[@name='IPendingRegistrationResolver']"
	[Register ("com/gigya/android/sdk/interruption/IPendingRegistrationResolver", "", "Com.Gigya.Android.Sdk.Interruption.IPendingRegistrationResolverInvoker")]
	public partial interface IPendingRegistrationResolver : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		/// <summary>
		/// RegToken has only a getter, mapped to getRegToken. Its non-nullable type is a
		/// compile-time annotation only and does not limit what the Java side returns.
		/// </summary>
		string RegToken {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.interruption']/interface[@name='IPendingRegistrationResolver']/method[@name='getRegToken' and count(parameter)=0]"
			[Register ("getRegToken", "()Ljava/lang/String;", "GetGetRegTokenHandler:Com.Gigya.Android.Sdk.Interruption.IPendingRegistrationResolverInvoker, IxdaZa.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.interruption']/interface[@name='IPendingRegistrationResolver']/method[@name='setAccount' and count(parameter)=1 and parameter[1][@type='java.util.Map']]"
		[Register ("setAccount", "(Ljava/util/Map;)V", "GetSetAccount_Ljava_util_Map_Handler:Com.Gigya.Android.Sdk.Interruption.IPendingRegistrationResolverInvoker, IxdaZa.Android")]
		void SetAccount (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? p0);

	}
}
