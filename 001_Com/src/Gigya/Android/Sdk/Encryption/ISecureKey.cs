/*
 * Binds a Java key-holder interface to .NET, so C# code can read a key's alias, its secret key and
 * its transformation string, and can ask it for an encryption or a decryption cipher. Each
 * member's Register attribute gives the Java method name, its JNI signature and a connector in
 * ISecureKeyInvoker. A Java object handed to .NET is wrapped by that invoker, and Java reaches a
 * C# class that implements the interface through the same connectors.
 */
using Android.Runtime;


namespace Com.Gigya.Android.Sdk.Encryption
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.gigya.android.sdk.encryption']/interface[@name='ISecureKey']"
	[Register ("com/gigya/android/sdk/encryption/ISecureKey", "", "Com.Gigya.Android.Sdk.Encryption.ISecureKeyInvoker")]
	public partial interface ISecureKey : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		/// <summary>
		/// Alias is declared non-nullable, while Key and both cipher getters are nullable. These
		/// annotations are checked only at compile time, so a Java implementation can still return
		/// null here without any runtime check.
		/// </summary>
		string Alias {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.encryption']/interface[@name='ISecureKey']/method[@name='getAlias' and count(parameter)=0]"
			[Register ("getAlias", "()Ljava/lang/String;", "GetGetAliasHandler:Com.Gigya.Android.Sdk.Encryption.ISecureKeyInvoker, IxdaZa.Android")]
			get;
		}

		/// <summary>
		/// Key is typed as javax.crypto SecretKey, from its ()Ljavax/crypto/SecretKey; signature.
		/// The two cipher getters take the wider java.security Key, so a caller can pass this value
		/// or any other key.
		/// </summary>
		global::Javax.Crypto.ISecretKey? Key {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.encryption']/interface[@name='ISecureKey']/method[@name='getKey' and count(parameter)=0]"
			[Register ("getKey", "()Ljavax/crypto/SecretKey;", "GetGetKeyHandler:Com.Gigya.Android.Sdk.Encryption.ISecureKeyInvoker, IxdaZa.Android")]
			get;
		}

		/// <summary>
		/// Transformation has a getter mapped to getTransformation and no setter, so its value
		/// can't be changed through this interface.
		/// </summary>
		string Transformation {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.encryption']/interface[@name='ISecureKey']/method[@name='getTransformation' and count(parameter)=0]"
			[Register ("getTransformation", "()Ljava/lang/String;", "GetGetTransformationHandler:Com.Gigya.Android.Sdk.Encryption.ISecureKeyInvoker, IxdaZa.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.encryption']/interface[@name='ISecureKey']/method[@name='getDecryptionCipher' and count(parameter)=1 and parameter[1][@type='java.security.Key']]"
		[Register ("getDecryptionCipher", "(Ljava/security/Key;)Ljavax/crypto/Cipher;", "GetGetDecryptionCipher_Ljava_security_Key_Handler:Com.Gigya.Android.Sdk.Encryption.ISecureKeyInvoker, IxdaZa.Android")]
		global::Javax.Crypto.Cipher? GetDecryptionCipher (global::Java.Security.IKey? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk.encryption']/interface[@name='ISecureKey']/method[@name='getEncryptionCipher' and count(parameter)=1 and parameter[1][@type='java.security.Key']]"
		[Register ("getEncryptionCipher", "(Ljava/security/Key;)Ljavax/crypto/Cipher;", "GetGetEncryptionCipher_Ljava_security_Key_Handler:Com.Gigya.Android.Sdk.Encryption.ISecureKeyInvoker, IxdaZa.Android")]
		global::Javax.Crypto.Cipher? GetEncryptionCipher (global::Java.Security.IKey? p0);

	}
}
