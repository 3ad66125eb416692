/*
 * Binds a Java interface with one read-only ConflictingAccounts property and three void methods:
 * RequestConflictingAccounts takes no arguments, LinkToSite takes two strings and LinkToSocial
 * takes one. None of the methods hands data back directly, so the only value this interface itself
 * exposes is the ConflictingAccounts property. Each member reaches Java through the JNI signature
 * in its Register attribute, and a Java-side object is wrapped by ILinkAccountsResolverInvoker.
 */
using Android.Runtime;


namespace Com.Gigya.Android.Sdk.Interruption.Link
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.gigya.android.sdk.interruption.link']/interface[@name='ILinkAccountsResolver']"
	[Register ("com/gigya/android/sdk/interruption/link/ILinkAccountsResolver", "", "Com.Gigya.Android.Sdk.Interruption.Link.ILinkAccountsResolverInvoker")]
	public partial interface ILinkAccountsResolver : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		/// <summary>
		/// ConflictingAccounts is get-only and nullable, so code that reads it must handle null.
		/// LinkToSite declares its first string non-nullable and its second nullable, and
		/// LinkToSocial accepts a null string. These annotations are compile-time hints only and
		/// are not enforced when a call crosses into Java.
		/// </summary>
		global::Com.Gigya.Android.Sdk.Interruption.Link.Models.ConflictingAccounts? ConflictingAccounts {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.interruption.link']/interface[@name='ILinkAccountsResolver']/method[@name='getConflictingAccounts' and count(parameter)=0]"
			[Register ("getConflictingAccounts", "()Lcom/gigya/android/sdk/interruption/link/models/ConflictingAccounts;", "GetGetConflictingAccountsHandler:Com.Gigya.Android.Sdk.Interruption.Link.ILinkAccountsResolverInvoker, IxdaZa.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.interruption.link']/interface[@name='ILinkAccountsResolver']/method[@name='linkToSite' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("linkToSite", "(Ljava/lang/String;Ljava/lang/String;)V", "GetLinkToSite_Ljava_lang_String_Ljava_lang_String_Handler:Com.Gigya.Android.Sdk.Interruption.Link.ILinkAccountsResolverInvoker, IxdaZa.Android")]
		void LinkToSite (string p0, string? p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.interruption.link']/interface[@name='ILinkAccountsResolver']/method[@name='linkToSocial' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("linkToSocial", "(Ljava/lang/String;)V", "GetLinkToSocial_Ljava_lang_String_Handler:Com.Gigya.Android.Sdk.Interruption.Link.ILinkAccountsResolverInvoker, IxdaZa.Android")]
		void LinkToSocial (string? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.interruption.link']/interface[@name='ILinkAccountsResolver']/method[@name='requestConflictingAccounts' and count(parameter)=0]"
		[Register ("requestConflictingAccounts", "()V", "GetRequestConflictingAccountsHandler:Com.Gigya.Android.Sdk.Interruption.Link.ILinkAccountsResolverInvoker, IxdaZa.Android")]
		void RequestConflictingAccounts ();

	}
}
