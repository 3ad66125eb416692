using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Lanribex.Android.Sdk.Account
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.lanribex.android.sdk.account']/interface[@name='IAccountService']"
    [Register("com/lanribex/android/sdk/account/IAccountService", "", "Com.Lanribex.Android.Sdk.Account.IAccountServiceInvoker")]
    [Java.Interop.JavaTypeParameters (new string[]{ "A extends com.lanribex.android.sdk.account.models.LanribexAccount" })]
    public interface IAccountService : IJavaObject, IDisposable, IJavaPeerable
    {

        // Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.account']/interface[@name='IAccountService']/method[@name='calculateDiff' and count(parameter)=2 and parameter[1][@type='A'] and parameter[2][@type='A']]"
        [Register("calculateDiff", "(Lcom/lanribex/android/sdk/account/models/LanribexAccount;Lcom/lanribex/android/sdk/account/models/LanribexAccount;)Ljava/util/Map;", "GetCalculateDiff_Lcom_lanribex_android_sdk_account_models_LanribexAccount_Lcom_lanribex_android_sdk_account_models_LanribexAccount_Handler:Com.Lanribex.Android.Sdk.Account.IAccountServiceInvoker, IxdaZa.Android")]
        IDictionary<string, Java.Lang.Object?> CalculateDiff(Java.Lang.Object? p0, Java.Lang.Object? p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.account']/interface[@name='IAccountService']/method[@name='invalidateAccount' and count(parameter)=0]"
        [Register("invalidateAccount", "()V", "GetInvalidateAccountHandler:Com.Lanribex.Android.Sdk.Account.IAccountServiceInvoker, IxdaZa.Android")]
        void InvalidateAccount();

        // Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.account']/interface[@name='IAccountService']/method[@name='nextAccountInvalidationTimestamp' and count(parameter)=0]"
        [Register("nextAccountInvalidationTimestamp", "()V", "GetNextAccountInvalidationTimestampHandler:Com.Lanribex.Android.Sdk.Account.IAccountServiceInvoker, IxdaZa.Android")]
        void NextAccountInvalidationTimestamp();

        // Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.account']/interface[@name='IAccountService']/method[@name='setAccount' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("setAccount", "(Ljava/lang/String;)V", "GetSetAccount_Ljava_lang_String_Handler:Com.Lanribex.Android.Sdk.Account.IAccountServiceInvoker, IxdaZa.Android")]
        void SetAccount(string? p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.account']/interface[@name='IAccountService']/method[@name='setAccountOverrideCache' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register("setAccountOverrideCache", "(Z)V", "GetSetAccountOverrideCache_ZHandler:Com.Lanribex.Android.Sdk.Account.IAccountServiceInvoker, IxdaZa.Android")]
        void SetAccountOverrideCache(bool p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.account']/interface[@name='IAccountService']/method[@name='setAccountScheme' and count(parameter)=1 and parameter[1][@type='java.lang.Class&lt;A&gt;']]"
        [Register("setAccountScheme", "(Ljava/lang/Class;)V", "GetSetAccountScheme_Ljava_lang_Class_Handler:Com.Lanribex.Android.Sdk.Account.IAccountServiceInvoker, IxdaZa.Android")]
        void SetAccountScheme(Java.Lang.Class? p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.account']/interface[@name='IAccountService']/method[@name='isCachedAccount' and count(parameter)=0]"
        bool IsCachedAccount {
            // The name and "()Z" signature must match the Java method exactly, because binding
            // uses these strings, not the C# property name. Z maps the Java boolean to bool.
            [Register("isCachedAccount", "()Z", "GetIsCachedAccountHandler:Com.Lanribex.Android.Sdk.Account.IAccountServiceInvoker, IxdaZa.Android")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.account']/interface[@name='IAccountService']/method[@name='getNextInvalidationTimestamp' and count(parameter)=0]"
        long NextInvalidationTimestamp {
            // "()J" marks a Java long, so the full 64-bit value arrives unchanged. The shown code
            // does not fix its unit or epoch.
            [Register("getNextInvalidationTimestamp", "()J", "GetGetNextInvalidationTimestampHandler:Com.Lanribex.Android.Sdk.Account.IAccountServiceInvoker, IxdaZa.Android")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.account']/interface[@name='IAccountService']/method[@name='getAccount' and count(parameter)=0]"
        Java.Lang.Object? Account {
            // Java returns the type parameter A, bounded by LanribexAccount. Because A is erased
            // across JNI, the value is exposed as Java.Lang.Object, and callers must cast it to
            // their account class. The result may be null.
            [Register("getAccount", "()Lcom/lanribex/android/sdk/account/models/LanribexAccount;", "GetGetAccountHandler:Com.Lanribex.Android.Sdk.Account.IAccountServiceInvoker, IxdaZa.Android")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.account']/interface[@name='IAccountService']/method[@name='getAccountSchema' and count(parameter)=0]"
        Java.Lang.Class? AccountSchema {
            // Returns the Java Class registered through SetAccountScheme. The Java side calls it
            // getAccountSchema, while the setter is setAccountScheme, so both names must be kept
            // exactly as registered.
            [Register("getAccountSchema", "()Ljava/lang/Class;", "GetGetAccountSchemaHandler:Com.Lanribex.Android.Sdk.Account.IAccountServiceInvoker, IxdaZa.Android")]
            get;
        }

    }
}
