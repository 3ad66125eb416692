// Stand-in of the sign-in service behind the SDK: an account store and the current session (kept in the device's storage), no network.
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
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

	/// <summary>
	/// How a shown profile screen-set ends, as the user decides on the device: given the screen-set, the fields it shows
	/// with the account's values and the service's last answer (an error, or null), the fields as saved, or null when closed.
	/// </summary>
	public static Func<string, JsonObject, string?, Task<JsonObject?>>? ProfileUser { get; set; }

	/// <summary>The fields the profile screen-set asks, before the account's other profile fields.</summary>
	static readonly string[] ProfileFields = ["firstName", "lastName", "email", "username"];

	/// <summary>The key that signs UIDs (UIDSignature), shared with whoever verifies them.</summary>
	public static byte[] SignatureKey { get; set; } = RandomNumberGenerator.GetBytes (32);

	internal static SessionInfoObject? Session { get => session; set { session = value; Save (); } }

	static SessionInfoObject? session;
	static string? file;

	/// <summary>Keeps the session and the accounts in <paramref name="folder"/> of the device's storage, as the SDK keeps its
	/// session on the phone, and takes up what is kept there.</summary>
	public static void Keep (string folder)
	{
		file = Path.Combine (folder, "sign-in.json");
		Accounts.Clear ();
		session = null;
		if (!File.Exists (file))
			return;
		var kept = JsonNode.Parse (File.ReadAllText (file))!;
		foreach (var (uid, account) in kept ["accounts"]!.AsObject ())
			Accounts [uid] = account!.DeepClone ().AsObject ();
		if (kept ["session"] is JsonObject s)
			session = new SessionInfoObject ((string) s ["token"]!, (string) s ["secret"]!) { Uid = (string) s ["uid"]! };
	}

	static void Save ()
	{
		if (file == null)
			return;
		var accounts = new JsonObject ();
		foreach (var (uid, account) in Accounts)
			accounts [uid] = account.DeepClone ();
		var kept = session == null ? null : new JsonObject { ["uid"] = session.Uid, ["token"] = session.Token, ["secret"] = session.Secret };
		File.WriteAllText (file, new JsonObject { ["accounts"] = accounts, ["session"] = kept }.ToJsonString ());
	}

	/// <summary>Adds (or replaces) an account given as a JSON object with at least "UID".</summary>
	public static string AddAccount (string json)
	{
		var account = JsonNode.Parse (json)!.AsObject ();
		var uid = (string?) account ["UID"] ?? throw new ArgumentException ("The account has no UID");
		Accounts [uid] = account;
		Save ();
		return uid;
	}

	internal static void Login (string uid)
	{
		Session = new SessionInfoObject (NewToken (), NewToken ()) { Uid = uid };
	}

	/// <summary>The profile screen-set's fields with the signed-in account's values.</summary>
	internal static JsonObject ProfileOf (string uid)
	{
		var profile = Accounts [uid] ["profile"] as JsonObject ?? new JsonObject ();
		var fields = new JsonObject ();
		foreach (var name in ProfileFields.Union (profile.Select (p => p.Key)))
			fields [name] = profile [name]?.DeepClone () ?? "";
		return fields;
	}

	/// <summary>Saves the fields into the account's profile, as accounts.setAccountInfo does; an error when the e-mail is another account's.</summary>
	internal static string? SaveProfile (string uid, JsonObject fields)
	{
		var email = (string?) fields ["email"];
		if (Accounts.Any (a => a.Key != uid && string.Equals ((string?) a.Value ["profile"]? ["email"], email, StringComparison.OrdinalIgnoreCase)))
			return $"Login identifier exists: '{email}' is another account's.";
		var profile = (JsonObject) (Accounts [uid] ["profile"] ??= new JsonObject ());
		foreach (var (name, value) in fields)
			profile [name] = value?.DeepClone ();
		Save ();
		return null;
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
