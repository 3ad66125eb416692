/*
 * Binds a Java key-value persistence interface to .NET. It exposes typed properties for stored
 * values, plus Add, GetLong and GetString calls keyed by a string. Most properties pair a Java
 * getX method with a setX method, but IsSessionAvailable, PassKeys and SocialProviders have no
 * setter here. For pass keys this interface offers SavePassKeys and ClearPassKeys, and for
 * providers it offers AddSocialProvider and RemoveSocialProviders. Session removal has two entry
 * points, RemoveSession and RemoveLegacySession, and neither takes an argument. Each member
 * reaches Java through the JNI signature in its Register attribute, and a Java object passed to
 * .NET is wrapped by IPersistenceServiceInvoker.
 */
using Android.Runtime;


namespace Com.Gigya.Android.Sdk.Persistence
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.gigya.android.sdk.persistence']/interface[@name='IPersistenceService']"
	[Register ("com/gigya/android/sdk/persistence/IPersistenceService", "", "Com.Gigya.Android.Sdk.Persistence.IPersistenceServiceInvoker")]
	public partial interface IPersistenceService : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		/// <summary>
		/// CoreVersion is a nullable string backed by getCoreVersion and setCoreVersion. Because
		/// the property type is string?, C# can assign null, and the setter's (Ljava/lang/String;)V
		/// signature carries it to Java as a null String reference.
		/// </summary>
		string? CoreVersion {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.persistence']/interface[@name='IPersistenceService']/method[@name='getCoreVersion' and count(parameter)=0]"
			[Register ("getCoreVersion", "()Ljava/lang/String;", "GetGetCoreVersionHandler:Com.Gigya.Android.Sdk.Persistence.IPersistenceServiceInvoker, IxdaZa.Android")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.persistence']/interface[@name='IPersistenceService']/method[@name='setCoreVersion' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setCoreVersion", "(Ljava/lang/String;)V", "GetSetCoreVersion_Ljava_lang_String_Handler:Com.Gigya.Android.Sdk.Persistence.IPersistenceServiceInvoker, IxdaZa.Android")]
			set;
		}

		/// <summary>
		/// Gmid is a read-write nullable string, like CoreVersion. Its getter and setter have
		/// separate connectors, so a C# class implementing this interface must supply both
		/// accessors, and a Java call to either name lands on the matching one.
		/// </summary>
		string? Gmid {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.persistence']/interface[@name='IPersistenceService']/method[@name='getGmid' and count(parameter)=0]"
			[Register ("getGmid", "()Ljava/lang/String;", "GetGetGmidHandler:Com.Gigya.Android.Sdk.Persistence.IPersistenceServiceInvoker, IxdaZa.Android")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.persistence']/interface[@name='IPersistenceService']/method[@name='setGmid' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setGmid", "(Ljava/lang/String;)V", "GetSetGmid_Ljava_lang_String_Handler:Com.Gigya.Android.Sdk.Persistence.IPersistenceServiceInvoker, IxdaZa.Android")]
			set;
		}

		/// <summary>
		/// GmidRefreshTime uses the J signature, a Java primitive long, so it maps to a
		/// non-nullable C# long and can never be null. Compare GetLong, which uses java.lang.Long
		/// and is declared to return a nullable value.
		/// </summary>
		long GmidRefreshTime {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.persistence']/interface[@name='IPersistenceService']/method[@name='getGmidRefreshTime' and count(parameter)=0]"
			[Register ("getGmidRefreshTime", "()J", "GetGetGmidRefreshTimeHandler:Com.Gigya.Android.Sdk.Persistence.IPersistenceServiceInvoker, IxdaZa.Android")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.persistence']/interface[@name='IPersistenceService']/method[@name='setGmidRefreshTime' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setGmidRefreshTime", "(J)V", "GetSetGmidRefreshTime_JHandler:Com.Gigya.Android.Sdk.Persistence.IPersistenceServiceInvoker, IxdaZa.Android")]
			set;
		}

		/// <summary>
		/// IsSessionAvailable returns a primitive boolean, ()Z, and has no setter, so each read
		/// calls isSessionAvailable on the implementation. Nothing in this interface ties it to the
		/// Session property, so a caller should not assume that assigning Session changes it.
		/// </summary>
		bool IsSessionAvailable {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.persistence']/interface[@name='IPersistenceService']/method[@name='isSessionAvailable' and count(parameter)=0]"
			[Register ("isSessionAvailable", "()Z", "GetIsSessionAvailableHandler:Com.Gigya.Android.Sdk.Persistence.IPersistenceServiceInvoker, IxdaZa.Android")]
			get;
		}

		/// <summary>
		/// PassKeys is get-only and nullable. The interface has no setter for it; its other
		/// pass-key members are SavePassKeys, which takes a nullable string, and ClearPassKeys,
		/// which takes nothing.
		/// </summary>
		string? PassKeys {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.persistence']/interface[@name='IPersistenceService']/method[@name='getPassKeys' and count(parameter)=0]"
			[Register ("getPassKeys", "()Ljava/lang/String;", "GetGetPassKeysHandler:Com.Gigya.Android.Sdk.Persistence.IPersistenceServiceInvoker, IxdaZa.Android")]
			get;
		}

		/// <summary>
		/// PushToken is a nullable read-write string mapped to getPushToken and setPushToken. The
		/// string? type allows null to be assigned, and null is passed to Java as a null String
		/// reference.
		/// </summary>
		string? PushToken {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.persistence']/interface[@name='IPersistenceService']/method[@name='getPushToken' and count(parameter)=0]"
			[Register ("getPushToken", "()Ljava/lang/String;", "GetGetPushTokenHandler:Com.Gigya.Android.Sdk.Persistence.IPersistenceServiceInvoker, IxdaZa.Android")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.persistence']/interface[@name='IPersistenceService']/method[@name='setPushToken' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setPushToken", "(Ljava/lang/String;)V", "GetSetPushToken_Ljava_lang_String_Handler:Com.Gigya.Android.Sdk.Persistence.IPersistenceServiceInvoker, IxdaZa.Android")]
			set;
		}

		/// <summary>
		/// Session is a nullable read-write string. SessionEncryptionType and SessionExpiration are
		/// separate properties with their own Java calls, so setting one does not set the others
		/// through this interface. A caller that wants the three values to match must assign each
		/// of them.
		/// </summary>
		string? Session {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.persistence']/interface[@name='IPersistenceService']/method[@name='getSession' and count(parameter)=0]"
			[Register ("getSession", "()Ljava/lang/String;", "GetGetSessionHandler:Com.Gigya.Android.Sdk.Persistence.IPersistenceServiceInvoker, IxdaZa.Android")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.persistence']/interface[@name='IPersistenceService']/method[@name='setSession' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setSession", "(Ljava/lang/String;)V", "GetSetSession_Ljava_lang_String_Handler:Com.Gigya.Android.Sdk.Persistence.IPersistenceServiceInvoker, IxdaZa.Android")]
			set;
		}

		/// <summary>
		/// SessionEncryptionType is a free-form nullable string. Unlike the parameter of
		/// AddSocialProvider, it carries no StringDef attribute, so the binding passes any value
		/// set from C# to Java without limiting it to a list of names.
		/// </summary>
		string? SessionEncryptionType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.persistence']/interface[@name='IPersistenceService']/method[@name='getSessionEncryptionType' and count(parameter)=0]"
			[Register ("getSessionEncryptionType", "()Ljava/lang/String;", "GetGetSessionEncryptionTypeHandler:Com.Gigya.Android.Sdk.Persistence.IPersistenceServiceInvoker, IxdaZa.Android")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.persistence']/interface[@name='IPersistenceService']/method[@name='setSessionEncryptionType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setSessionEncryptionType", "(Ljava/lang/String;)V", "GetSetSessionEncryptionType_Ljava_lang_String_Handler:Com.Gigya.Android.Sdk.Persistence.IPersistenceServiceInvoker, IxdaZa.Android")]
			set;
		}

		/// <summary>
		/// SessionExpiration is a primitive long in both getSessionExpiration and
		/// setSessionExpiration, marked J, so it can never be null. Any long value can pass
		/// through, including zero and negative numbers.
		/// </summary>
		long SessionExpiration {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.persistence']/interface[@name='IPersistenceService']/method[@name='getSessionExpiration' and count(parameter)=0]"
			[Register ("getSessionExpiration", "()J", "GetGetSessionExpirationHandler:Com.Gigya.Android.Sdk.Persistence.IPersistenceServiceInvoker, IxdaZa.Android")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.persistence']/interface[@name='IPersistenceService']/method[@name='setSessionExpiration' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setSessionExpiration", "(J)V", "GetSetSessionExpiration_JHandler:Com.Gigya.Android.Sdk.Persistence.IPersistenceServiceInvoker, IxdaZa.Android")]
			set;
		}

		/// <summary>
		/// SocialProviders maps the Java ()Ljava/util/Set; return type to a nullable
		/// ICollection&lt;string&gt;. The result may be null, and because it is a set on the Java
		/// side it holds no duplicate entries. AddSocialProvider's string parameter carries a
		/// StringDef attribute that lists the allowed provider names, and RemoveSocialProviders
		/// takes no arguments.
		/// </summary>
		System.Collections.Generic.ICollection<string>? SocialProviders {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.persistence']/interface[@name='IPersistenceService']/method[@name='getSocialProviders' and count(parameter)=0]"
			[Register ("getSocialProviders", "()Ljava/util/Set;", "GetGetSocialProvidersHandler:Com.Gigya.Android.Sdk.Persistence.IPersistenceServiceInvoker, IxdaZa.Android")]
			get;
		}

		/// <summary>
		/// Ucid is a nullable read-write string paired with getUcid and setUcid. Add stores a
		/// nullable Java Object under a non-null string key. GetLong and GetString each take a
		/// non-null key and a nullable second value of the same type. GetString's result is
		/// declared non-nullable, while GetLong returns a nullable java.lang.Long rather than a
		/// primitive.
		/// </summary>
		string? Ucid {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.persistence']/interface[@name='IPersistenceService']/method[@name='getUcid' and count(parameter)=0]"
			[Register ("getUcid", "()Ljava/lang/String;", "GetGetUcidHandler:Com.Gigya.Android.Sdk.Persistence.IPersistenceServiceInvoker, IxdaZa.Android")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.persistence']/interface[@name='IPersistenceService']/method[@name='setUcid' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setUcid", "(Ljava/lang/String;)V", "GetSetUcid_Ljava_lang_String_Handler:Com.Gigya.Android.Sdk.Persistence.IPersistenceServiceInvoker, IxdaZa.Android")]
			set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.persistence']/interface[@name='IPersistenceService']/method[@name='add' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object']]"
		[Register ("add", "(Ljava/lang/String;Ljava/lang/Object;)V", "GetAdd_Ljava_lang_String_Ljava_lang_Object_Handler:Com.Gigya.Android.Sdk.Persistence.IPersistenceServiceInvoker, IxdaZa.Android")]
		void Add (string p0, global::Java.Lang.Object? p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.persistence']/interface[@name='IPersistenceService']/method[@name='addSocialProvider' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("addSocialProvider", "(Ljava/lang/String;)V", "GetAddSocialProvider_Ljava_lang_String_Handler:Com.Gigya.Android.Sdk.Persistence.IPersistenceServiceInvoker, IxdaZa.Android")]
		void AddSocialProvider ([global::Android.Runtime.StringDefAttribute (Type="Com.Gigya.Android.Sdk.SocialProvider.ProviderDefinition", Fields=new string [] { "FACEBOOK:Facebook:Com.Gigya.Android.Sdk.SocialProvider.IFacebookProvider", "GOOGLE:Google:Com.Gigya.Android.Sdk.SocialProvider.IGoogleProvider", "LINE:Line:Com.Gigya.Android.Sdk.SocialProvider.ILineProvider", "TWITTER:Twitter:Com.Gigya.Android.Sdk.SocialProvider.ITwitterProvider", "WECHAT:WeChat:Com.Gigya.Android.Sdk.SocialProvider.IWeChatProvider", "APPLE:Apple:Com.Gigya.Android.Sdk.SocialProvider.IAppleProvider", "AMAZON:Amazon:Com.Gigya.Android.Sdk.SocialProvider.IAmazonProvider", "HUAWEI:Huawei:Com.Gigya.Android.Sdk.SocialProvider.IHuaweiProvider", "ODNOKLASSNIKI:Odnoklassniki:Com.Gigya.Android.Sdk.SocialProvider.IOdnoklassnikiProvider", "SITE:Site:Com.Gigya.Android.Sdk.SocialProvider.ISiteProvider", "VIBER:Viber:Com.Gigya.Android.Sdk.SocialProvider.IViberProvider", "VKONTAKTE:VKontakte:Com.Gigya.Android.Sdk.SocialProvider.IVKontakteProvider", "YAHOO:Yahoo:Com.Gigya.Android.Sdk.SocialProvider.IYahooProvider", "SALESFORCE:Salesforce:Com.Gigya.Android.Sdk.SocialProvider.ISalesforceProvider", "NAVER:Naver:Com.Gigya.Android.Sdk.SocialProvider.INaverProvider", "KAKAO:Kakao:Com.Gigya.Android.Sdk.SocialProvider.IKakaoProvider", "LINKEDIN:Linkedin:Com.Gigya.Android.Sdk.SocialProvider.ILinkedinProvider", "METAMASK:Metamask:Com.Gigya.Android.Sdk.SocialProvider.IMetamaskProvider", "WALLETCONNECT:Walletconnect:Com.Gigya.Android.Sdk.SocialProvider.IWalletconnectProvider", "XING:Xing:Com.Gigya.Android.Sdk.SocialProvider.IXingProvider", "RENREN:Renren:Com.Gigya.Android.Sdk.SocialProvider.IRenrenProvider", "SINAWEIBO:Sinaweibo:Com.Gigya.Android.Sdk.SocialProvider.ISinaweiboProvider", "MW:Mw:Com.Gigya.Android.Sdk.SocialProvider.IMWProvider" })] string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.persistence']/interface[@name='IPersistenceService']/method[@name='clearPassKeys' and count(parameter)=0]"
		[Register ("clearPassKeys", "()V", "GetClearPassKeysHandler:Com.Gigya.Android.Sdk.Persistence.IPersistenceServiceInvoker, IxdaZa.Android")]
		void ClearPassKeys ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.persistence']/interface[@name='IPersistenceService']/method[@name='getLong' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Long']]"
		[Register ("getLong", "(Ljava/lang/String;Ljava/lang/Long;)Ljava/lang/Long;", "GetGetLong_Ljava_lang_String_Ljava_lang_Long_Handler:Com.Gigya.Android.Sdk.Persistence.IPersistenceServiceInvoker, IxdaZa.Android")]
		global::Java.Lang.Long? GetLong (string p0, global::Java.Lang.Long? p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.persistence']/interface[@name='IPersistenceService']/method[@name='getString' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("getString", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetGetString_Ljava_lang_String_Ljava_lang_String_Handler:Com.Gigya.Android.Sdk.Persistence.IPersistenceServiceInvoker, IxdaZa.Android")]
		string GetString (string p0, string? p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.persistence']/interface[@name='IPersistenceService']/method[@name='removeLegacySession' and count(parameter)=0]"
		[Register ("removeLegacySession", "()V", "GetRemoveLegacySessionHandler:Com.Gigya.Android.Sdk.Persistence.IPersistenceServiceInvoker, IxdaZa.Android")]
		void RemoveLegacySession ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.persistence']/interface[@name='IPersistenceService']/method[@name='removeSession' and count(parameter)=0]"
		[Register ("removeSession", "()V", "GetRemoveSessionHandler:Com.Gigya.Android.Sdk.Persistence.IPersistenceServiceInvoker, IxdaZa.Android")]
		void RemoveSession ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.persistence']/interface[@name='IPersistenceService']/method[@name='removeSocialProviders' and count(parameter)=0]"
		[Register ("removeSocialProviders", "()V", "GetRemoveSocialProvidersHandler:Com.Gigya.Android.Sdk.Persistence.IPersistenceServiceInvoker, IxdaZa.Android")]
		void RemoveSocialProviders ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.persistence']/interface[@name='IPersistenceService']/method[@name='savePassKeys' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("savePassKeys", "(Ljava/lang/String;)V", "GetSavePassKeys_Ljava_lang_String_Handler:Com.Gigya.Android.Sdk.Persistence.IPersistenceServiceInvoker, IxdaZa.Android")]
		void SavePassKeys (string? p0);

	}
}
