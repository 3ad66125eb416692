// Stand-in of the app's AppSync GraphQL API: the schema is built from the app's own .gql documents, requests are SigV4-checked.
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using GraphQL;
using GraphQL.Resolvers;
using GraphQL.SystemTextJson;
using GraphQL.Types;
using GraphQLParser.AST;
using Microsoft.AspNetCore.Http;

namespace Stubs.Backend;

public sealed class GraphQLEndpoint
{
    private readonly Store _store;
    private readonly ISchema _schema;
    private readonly GraphQLSerializer _serializer = new();
    private readonly DocumentExecuter _executer = new();

    public GraphQLEndpoint(Store store)
    {
        _store = store;
        var asm = Assembly.GetExecutingAssembly();
        var documents = asm.GetManifestResourceNames().Where(n => n.StartsWith("Scheme."))
            .Select(n => new StreamReader(asm.GetManifestResourceStream(n)).ReadToEnd());
        _schema = BuildSchema(documents, new Operations(store));
    }

    public async Task HandleAsync(HttpContext http)
    {
        var body = await new StreamReader(http.Request.Body).ReadToEndAsync();
        var (owner, error) = Authenticate(http.Request, body);
        if (owner == null)
        {
            http.Response.StatusCode = 401;
            await http.Response.WriteAsJsonAsync(new { errors = new[] { new { errorType = "UnauthorizedException", message = error } } });
            return;
        }

        var request = _serializer.Deserialize<GraphQL.Transport.GraphQLRequest>(body);
        var result = await _executer.ExecuteAsync(o =>
        {
            o.Schema = _schema;
            o.Query = request.Query;
            o.Variables = request.Variables;
            o.OperationName = request.OperationName;
            o.UserContext = new Dictionary<string, object> { ["owner"] = owner };
        });
        // Fields the store holds no value for are left out of the answer, as the app's models take their defaults.
        var answer = JsonNode.Parse(_serializer.Serialize(result));
        // Unlike a GraphQL server, which gives each selected field in the response and null where
        // it has no value, this removes null members from every object under data, nested ones
        // included, while errors and other top-level members keep theirs.
        DropNulls(answer?["data"]);
        http.Response.ContentType = "application/json";
        await http.Response.WriteAsync(answer.ToJsonString());
    }

    private static void DropNulls(JsonNode node)
    {
        if (node is JsonObject o)
        {
            foreach (var key in o.Where(p => p.Value == null).Select(p => p.Key).ToList())
                o.Remove(key);
            foreach (var (_, value) in o)
                DropNulls(value);
        }
        else if (node is JsonArray a)
        {
            foreach (var item in a)
                DropNulls(item);
        }
    }

    // AWS Signature V4 as AppSync checks it: keys the stand-in issued, session token, clock skew, signature.
    private (JsonObject owner, string error) Authenticate(HttpRequest req, string body)
    {
        var auth = req.Headers.Authorization.ToString();
        var parts = auth.Split([' ', ','], StringSplitOptions.RemoveEmptyEntries)
            .Select(p => p.Split('=', 2)).Where(p => p.Length == 2).ToDictionary(p => p[0], p => p[1]);
        if (!auth.StartsWith("AWS4-HMAC-SHA256") || !parts.TryGetValue("Credential", out var credential)
            || !parts.TryGetValue("SignedHeaders", out var signedHeaders) || !parts.TryGetValue("Signature", out var signature))
            return (null, "Missing authorization header");
        // Only the access key of the credential scope is checked, and the scope's date, region and
        // service just feed the key derivation, while AWS also rejects a request whose scope date
        // differs from the X-Amz-Date day.
        var scope = credential.Split('/', 2);
        var keys = _store.KeysFor(scope[0]);
        if (keys == null || req.Headers["X-Amz-Security-Token"] != keys.SessionToken)
            return (null, "The security token included in the request is invalid.");
        var amzDate = req.Headers["X-Amz-Date"].ToString();
        if (!DateTime.TryParseExact(amzDate, "yyyyMMdd'T'HHmmss'Z'", null, System.Globalization.DateTimeStyles.AdjustToUniversal | System.Globalization.DateTimeStyles.AssumeUniversal, out var signedAt))
            return (null, "Missing X-Amz-Date");
        if (signedAt < DateTime.UtcNow.AddMinutes(-5))
            return (null, "Signature expired");
        if (signedAt > DateTime.UtcNow.AddMinutes(5))
            return (null, "Signature not yet current");

        // The host is tried as received and without its port, as signers differ there.
        foreach (var host in new[] { req.Host.Value, req.Host.Host })
        {
            var headers = signedHeaders.Split(';').Select(h => h + ":" + (h == "host" ? host : string.Join(",", req.Headers[h].Select(v => v.Trim()))) + "\n");
            // The canonical request takes the path and query string as received and header values
            // only trimmed, where SigV4 URI-encodes the path, sorts and encodes the query
            // parameters and collapses runs of spaces in header values.
            var canonical = string.Join("\n", req.Method, req.Path.Value, req.QueryString.Value?.TrimStart('?') ?? "",
                string.Concat(headers), signedHeaders, Hex(SHA256.HashData(Encoding.UTF8.GetBytes(body))));
            var toSign = string.Join("\n", "AWS4-HMAC-SHA256", amzDate, scope[1], Hex(SHA256.HashData(Encoding.UTF8.GetBytes(canonical))));
            var key = Encoding.UTF8.GetBytes("AWS4" + keys.SecretKey);
            foreach (var s in scope[1].Split('/'))
                key = HMACSHA256.HashData(key, Encoding.UTF8.GetBytes(s));
            if (Hex(HMACSHA256.HashData(key, Encoding.UTF8.GetBytes(toSign))) == signature)
                return (_store.OwnerByUid(keys.Uid), null);
        }
        return (null, "The request signature we calculated does not match the signature you provided.");
    }

    private static string Hex(byte[] bytes) => Convert.ToHexStringLower(bytes);

    /// <summary>One root field per operation document, its argument types from the variables, its result types from the selections.</summary>
    private static ISchema BuildSchema(IEnumerable<string> documents, Operations operations)
    {
        var query = new ObjectGraphType { Name = "Query" };
        var mutation = new ObjectGraphType { Name = "Mutation" };
        foreach (var text in documents)
        {
            var doc = GraphQLParser.Parser.Parse(text);
            foreach (var op in doc.Definitions.OfType<GraphQLOperationDefinition>())
            {
                var root = op.SelectionSet.Selections.OfType<GraphQLField>().Single();
                var name = root.Name.StringValue;
                var args = new QueryArguments((op.Variables?.Items ?? []).Select(v => new QueryArgument(ArgType(v.Type)) { Name = v.Variable.Name.StringValue }));
                var field = new FieldType
                {
                    Name = name,
                    Arguments = args,
                    ResolvedType = Output(name, root.SelectionSet, false, operations.IsList(name)),
                    Resolver = new FuncFieldResolver<object>(ctx => operations.Run(name, ctx)),
                };
                (op.Operation == OperationType.Mutation ? mutation : query).AddField(field);
            }
        }
        return new Schema { Query = query, Mutation = mutation.Fields.Count > 0 ? mutation : null, NameConverter = GraphQL.Conversion.DefaultNameConverter.Instance };
    }

    private static Type ArgType(GraphQLType type) => type switch
    {
        GraphQLNonNullType n => typeof(NonNullGraphType<>).MakeGenericType(ArgType(n.Type)),
        GraphQLListType l => typeof(ListGraphType<>).MakeGenericType(ArgType(l.Type)),
        GraphQLNamedType { Name.StringValue: "String" } => typeof(StringGraphType),
        GraphQLNamedType { Name.StringValue: "Int" } => typeof(IntGraphType),
        GraphQLNamedType { Name.StringValue: "Float" } => typeof(FloatGraphType),
        GraphQLNamedType { Name.StringValue: "Boolean" } => typeof(BooleanGraphType),
        _ => typeof(AwsJsonGraphType),
    };

    /// <summary>An object type holding the selected fields; a field with its own selections is a nested (list) type, any other a JSON leaf.</summary>
    private static IGraphType Output(string typeName, GraphQLSelectionSet selections, bool list, bool? dataList = null)
    {
        var type = new ObjectGraphType { Name = typeName.Replace('.', '_') };
        foreach (var f in selections.Selections.OfType<GraphQLField>())
        {
            var name = f.Name.StringValue;
            var field = new FieldType { Name = name };
            if (f.SelectionSet == null)
            {
                field.Type = typeof(AwsJsonGraphType);
                field.Resolver = new FuncFieldResolver<object>(ctx => Json.Plain((ctx.Source as JsonObject)?[name]));
            }
            else
            {
                var isList = name == "data" && dataList != null ? dataList.Value : Operations.ListFields.Contains(name);
                field.ResolvedType = Output(typeName + "." + name, f.SelectionSet, isList);
                field.Resolver = new FuncFieldResolver<object>(ctx => (ctx.Source as JsonObject)?[name]);
            }
            type.AddField(field);
        }
        return list ? new ListGraphType(type) : type;
    }
}

/// <summary>AppSync's AWSJSON scalar: any JSON value, as variable or as result leaf.</summary>
public sealed class AwsJsonGraphType : ScalarGraphType
{
    public AwsJsonGraphType() => Name = "AWSJSON";

    public override object ParseLiteral(GraphQLValue value) => value switch
    {
        GraphQLNullValue => null,
        GraphQLStringValue s => s.Value.ToString(),
        GraphQLBooleanValue b => b.BoolValue,
        GraphQLIntValue i => long.Parse(i.Value.Span),
        _ => ThrowLiteralConversionError(value),
    };

    /// <summary>
    /// Variables pass through unchecked and result leaves go out as plain JSON values, whereas
    /// AppSync accepts only valid JSON text for an AWSJSON input and returns AWSJSON results as
    /// JSON-encoded strings.
    /// </summary>
    public override object ParseValue(object value) => value;

    public override object Serialize(object value) => value;
}

public static class Json
{
    /// <summary>A JSON node as plain CLR values (dictionaries, lists, strings, numbers, booleans).</summary>
    public static object Plain(JsonNode node) => node switch
    {
        null => null,
        JsonObject o => o.ToDictionary(p => p.Key, p => Plain(p.Value)),
        JsonArray a => a.Select(Plain).ToList(),
        JsonValue v => v.GetValueKind() switch
        {
            JsonValueKind.String => v.GetValue<object>() is JsonElement e ? e.GetString() : v.GetValue<string>(),
            JsonValueKind.True => true,
            JsonValueKind.False => false,
            JsonValueKind.Number => v.GetValue<object>() is JsonElement n ? (n.TryGetInt64(out var l) ? l : n.GetDouble()) : v.GetValue<object>(),
            _ => null,
        },
    };

    public static JsonNode Node(object value) => value is JsonNode n ? n.DeepClone() : JsonSerializer.SerializeToNode(value);
}
