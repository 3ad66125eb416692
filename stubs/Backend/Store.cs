// Stand-in of the remote services' database: an in-memory JSON store seeded from data/seed.json (or a given file).
using System.Reflection;
using System.Security.Cryptography;
using System.Text.Json.Nodes;

namespace Stubs.Backend;

public sealed class Store
{
    public record Identity(string IdentityId, string Token, string Uid);

    public record Keys(string AccessKeyId, string SecretKey, string SessionToken, string Uid);

    private readonly List<Identity> _identities = [];
    private readonly List<Keys> _keys = [];

    public JsonObject Root { get; private init; }

    /// <summary>The backend's own address (set when it starts), where its S3 objects are served.</summary>
    public string BaseUrl { get; set; }

    /// <summary>Mail sent through the mail API.</summary>
    public List<JsonObject> Mails { get; } = [];

    /// <summary>Tracking uploads.</summary>
    public List<string> Tracked { get; } = [];

    /// <summary>Verification codes sent by SMS: (phone, code); the phone gets each as it is added.</summary>
    public System.Collections.ObjectModel.ObservableCollection<(string Tel, string Code)> Sms { get; } = [];

    public static Store Load(string dataFile)
    {
        var text = dataFile != null
            ? File.ReadAllText(dataFile)
            : new StreamReader(Assembly.GetExecutingAssembly().GetManifestResourceStream("seed.json")).ReadToEnd();
        return new Store { Root = JsonNode.Parse(text).AsObject() };
    }

    public JsonArray Table(string name) => (JsonArray)(Root[name] ??= new JsonArray());

    public IEnumerable<JsonObject> Rows(string name) => Table(name).OfType<JsonObject>();

    public JsonObject OwnerByUid(string uid) => Rows("owners").FirstOrDefault(o => Str(o, "uid") == uid);

    /// <summary>The sign-in service's key that signs UIDs (UIDSignature = HMAC-SHA1 of "timestamp_uid"), shared with it.</summary>
    public byte[] SignatureKey => Convert.FromBase64String(Root["signature_key"].GetValue<string>());

    public bool IsSignedUid(string uid, string timestamp, string signature) =>
        signature == Convert.ToBase64String(HMACSHA1.HashData(SignatureKey, System.Text.Encoding.UTF8.GetBytes(timestamp + "_" + uid)));

    public Identity IssueIdentity(JsonObject owner)
    {
        lock (_identities)
        {
            var identity = new Identity("ap-southeast-1:" + Guid.NewGuid(), Random(32), Str(owner, "uid"));
            _identities.Add(identity);
            return identity;
        }
    }

    public Keys IssueKeys(string identityId, string token)
    {
        lock (_identities)
        {
            var identity = _identities.FirstOrDefault(i => i.IdentityId == identityId && i.Token == token);
            if (identity == null)
                return null;
            var keys = new Keys("ASIA" + Random(8).ToUpperInvariant(), Random(20), Random(40), identity.Uid);
            _keys.Add(keys);
            return keys;
        }
    }

    public Keys KeysFor(string accessKeyId)
    {
        lock (_identities)
            return _keys.FirstOrDefault(k => k.AccessKeyId == accessKeyId);
    }

    public static string Str(JsonNode node, string name) => node?[name]?.ToString();

    private static string Random(int bytes) => Convert.ToHexStringLower(RandomNumberGenerator.GetBytes(bytes));
}
