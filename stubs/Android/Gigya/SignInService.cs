// Stand-in of the sign-in service behind the SDK: an account store and the current session, no network.
using System;
using System.Collections.Concurrent;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json.Nodes;
using System.Threading.Tasks;

namespace Jvm.SignIn;

public static class SignInService
{
	/// <summary>The accounts that can sign in, by UID; each is the account's JSON object.</summary>
	public static ConcurrentDictionary<string, JsonObject> Accounts { get; } = new ();

	/// <summary>
	/// How a shown screen-set ends, as the user decides on the device: the UID of the account that
	/// signed in, or null when the screen was closed. Unset, every screen-set is closed.
	/// </summary>
	public static Func<string, Task<string?>>? ScreenSetUser { get; set; }

	/// <summary>The key that signs UIDs (UIDSignature), shared with whoever verifies them.</summary>
	public static byte[] SignatureKey { get; set; } = RandomNumberGenerator.GetBytes (32);

	// The SDK keeps its session in the app's data on the device: a device with other data has none.
	static readonly ConcurrentDictionary<string, SessionInfoObject?> sessions = new ();

	internal static SessionInfoObject? Session {
		get => sessions.TryGetValue (Android.App.AndroidDevice.StorageRoot, out var session) ? session : null;
		set => sessions [Android.App.AndroidDevice.StorageRoot] = value;
	}

	/// <summary>Adds (or replaces) an account given as a JSON object with at least "UID".</summary>
	public static string AddAccount (string json)
	{
		var account = JsonNode.Parse (json)!.AsObject ();
		var uid = (string?) account ["UID"] ?? throw new ArgumentException ("The account has no UID");
		Accounts [uid] = account;
		return uid;
	}

	internal static void Login (string uid)
	{
		Session = new SessionInfoObject (NewToken (), NewToken ()) { Uid = uid };
	}

	/// <summary>The signed-in account with a fresh UID signature, or null when nobody is signed in.</summary>
	internal static JsonObject? CurrentAccount ()
	{
		if (Session is not { } s || !Accounts.TryGetValue (s.Uid, out var stored))
			return null;
		var account = stored.DeepClone ().AsObject ();
		var timestamp = DateTimeOffset.UtcNow.ToUnixTimeSeconds ().ToString ();
		account ["signatureTimestamp"] = timestamp;
		account ["UIDSignature"] = Convert.ToBase64String (HMACSHA1.HashData (SignatureKey, Encoding.UTF8.GetBytes (timestamp + "_" + s.Uid)));
		return account;
	}

	static string NewToken () => Convert.ToHexString (RandomNumberGenerator.GetBytes (16));
}
