using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Gigya.Android.Sdk.Account
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.gigya.android.sdk.account']/interface[@name='IAccountService']"
    [Register("com/gigya/android/sdk/account/IAccountService", "", "Com.Gigya.Android.Sdk.Account.IAccountServiceInvoker")]
    [Java.Interop.JavaTypeParameters (new string[]{ "A extends com.gigya.android.sdk.account.models.GigyaAccount" })]
    public interface IAccountService : IJavaObject, IDisposable, IJavaPeerable
    {

        // Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.account']/interface[@name='IAccountService']/method[@name='calculateDiff' and count(parameter)=2 and parameter[1][@type='A'] and parameter[2][@type='A']]"
        [Register("calculateDiff", "(Lcom/gigya/android/sdk/account/models/GigyaAccount;Lcom/gigya/android/sdk/account/models/GigyaAccount;)Ljava/util/Map;", "GetCalculateDiff_Lcom_gigya_android_sdk_account_models_GigyaAccount_Lcom_gigya_android_sdk_account_models_GigyaAccount_Handler:Com.Gigya.Android.Sdk.Account.IAccountServiceInvoker, IxdaZa.Android")]
        IDictionary<string, Java.Lang.Object?> CalculateDiff(Java.Lang.Object? p0, Java.Lang.Object? p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.account']/interface[@name='IAccountService']/method[@name='invalidateAccount' and count(parameter)=0]"
        [Register("invalidateAccount", "()V", "GetInvalidateAccountHandler:Com.Gigya.Android.Sdk.Account.IAccountServiceInvoker, IxdaZa.Android")]
        void InvalidateAccount();

        // Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.account']/interface[@name='IAccountService']/method[@name='nextAccountInvalidationTimestamp' and count(parameter)=0]"
        [Register("nextAccountInvalidationTimestamp", "()V", "GetNextAccountInvalidationTimestampHandler:Com.Gigya.Android.Sdk.Account.IAccountServiceInvoker, IxdaZa.Android")]
        void NextAccountInvalidationTimestamp();

        // Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.account']/interface[@name='IAccountService']/method[@name='setAccount' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("setAccount", "(Ljava/lang/String;)V", "GetSetAccount_Ljava_lang_String_Handler:Com.Gigya.Android.Sdk.Account.IAccountServiceInvoker, IxdaZa.Android")]
        void SetAccount(string? p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.account']/interface[@name='IAccountService']/method[@name='setAccountOverrideCache' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register("setAccountOverrideCache", "(Z)V", "GetSetAccountOverrideCache_ZHandler:Com.Gigya.Android.Sdk.Account.IAccountServiceInvoker, IxdaZa.Android")]
        void SetAccountOverrideCache(bool p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.account']/interface[@name='IAccountService']/method[@name='setAccountScheme' and count(parameter)=1 and parameter[1][@type='java.lang.Class&lt;A&gt;']]"
        [Register("setAccountScheme", "(Ljava/lang/Class;)V", "GetSetAccountScheme_Ljava_lang_Class_Handler:Com.Gigya.Android.Sdk.Account.IAccountServiceInvoker, IxdaZa.Android")]
        void SetAccountScheme(Java.Lang.Class? p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.account']/interface[@name='IAccountService']/method[@name='isCachedAccount' and count(parameter)=0]"
        bool IsCachedAccount {
            // The name and "()Z" signature must match the Java method exactly, because binding
            // uses these strings, not the C# property name. Z maps the Java boolean to bool.
            [Register("isCachedAccount", "()Z", "GetIsCachedAccountHandler:Com.Gigya.Android.Sdk.Account.IAccountServiceInvoker, IxdaZa.Android")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.account']/interface[@name='IAccountService']/method[@name='getNextInvalidationTimestamp' and count(parameter)=0]"
        long NextInvalidationTimestamp {
            // "()J" marks a Java long, so the full 64-bit value arrives unchanged. The shown code
            // does not fix its unit or epoch.
            [Register("getNextInvalidationTimestamp", "()J", "GetGetNextInvalidationTimestampHandler:Com.Gigya.Android.Sdk.Account.IAccountServiceInvoker, IxdaZa.Android")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.account']/interface[@name='IAccountService']/method[@name='getAccount' and count(parameter)=0]"
        Java.Lang.Object? Account {
            // Java returns the type parameter A, bounded by GigyaAccount. Because A is erased
            // across JNI, the value is exposed as Java.Lang.Object, and callers must cast it to
            // their account class. The result may be null.
            [Register("getAccount", "()Lcom/gigya/android/sdk/account/models/GigyaAccount;", "GetGetAccountHandler:Com.Gigya.Android.Sdk.Account.IAccountServiceInvoker, IxdaZa.Android")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.account']/interface[@name='IAccountService']/method[@name='getAccountSchema' and count(parameter)=0]"
        Java.Lang.Class? AccountSchema {
            // Returns the Java Class registered through SetAccountScheme. The Java side calls it
            // getAccountSchema, while the setter is setAccountScheme, so both names must be kept
            // exactly as registered.
            [Register("getAccountSchema", "()Ljava/lang/Class;", "GetGetAccountSchemaHandler:Com.Gigya.Android.Sdk.Account.IAccountServiceInvoker, IxdaZa.Android")]
            get;
        }

    }
}
