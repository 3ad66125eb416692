// Stand-in of the app's remote services (GraphQL API, credentials API, Cognito, CloudFront, S3, mail and tracking sinks) on 127.0.0.1.
using System.Text.Json;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.AspNetCore.Hosting.Server.Features;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.StaticFiles;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;

namespace Stubs.Backend;

/// <summary>The server, in-process (tests, the start) or as its own program (Main).</summary>
public sealed class BackendHost : IAsyncDisposable
{
    private readonly WebApplication _app;

    public Store Store { get; }

    public string BaseUrl { get; private set; }

    private BackendHost(WebApplication app, Store store)
    {
        _app = app;
        Store = store;
    }

    public static async Task Main(string[] args)
    {
        var port = args.Length > 0 ? int.Parse(args[0]) : 5080;
        await using var host = await StartAsync(port, args.Length > 1 ? args[1] : null);
        Console.WriteLine($"Backend stand-in listening on {host.BaseUrl} (Ctrl+C to stop)");
        await host._app.WaitForShutdownAsync();
    }

    /// <summary>Starts on 127.0.0.1 (port 0 picks a free one), seeded from the given data file or the built-in one.</summary>
    public static async Task<BackendHost> StartAsync(int port = 0, string dataFile = null)
    {
        var store = Store.Load(dataFile);
        var builder = WebApplication.CreateSlimBuilder();
        builder.Logging.ClearProviders();
        builder.WebHost.UseUrls($"http://127.0.0.1:{port}");
        var app = builder.Build();
        var host = new BackendHost(app, store);
        var api = new GraphQLEndpoint(store);

        app.MapPost("/graphql", api.HandleAsync);
        app.MapPost("/prd/", CredentialsAsync);
        app.MapPost("/cognito", CognitoAsync);
        // Both paths answer every POST as GetCredentialsForIdentity whatever its X-Amz-Target
        // header, while Cognito Identity picks the action from that header.
        app.MapPost("/", CognitoAsync);
        app.MapGet("/master/appVersion.json", () => Results.Text(store.Root["app_version"].ToJsonString(), "application/json"));
        // S3 objects: those the store holds, then the documents shipped in data/documents/{bucket}/{key}.
        app.MapGet("/{bucket}/{**key}", (string bucket, string key) =>
            store.Root["s3"]?[bucket]?[key] is JsonNode obj
                ? Results.Text(obj.GetValueKind() == JsonValueKind.String ? obj.GetValue<string>() : obj.ToJsonString())
                : typeof(BackendHost).Assembly.GetManifestResourceStream($"documents/{bucket}/{key}") is { } document
                    ? Results.Stream(document, new FileExtensionContentTypeProvider().TryGetContentType(key, out var type) ? type : "application/octet-stream")
                    : Results.Text("<Error><Code>NoSuchKey</Code></Error>", "application/xml", statusCode: 404));
        app.MapPost("/prd/mail", async (HttpRequest req) =>
        {
            store.Mails.Add(JsonNode.Parse(await new StreamReader(req.Body).ReadToEndAsync()).AsObject());
            return Results.Json(new { sent = true });
        });
        app.MapPost("/track/{**path}", async (HttpRequest req) =>
        {
            store.Tracked.Add(await new StreamReader(req.Body).ReadToEndAsync());
            return Results.Ok();
        });

        await app.StartAsync();
        host.BaseUrl = app.Services.GetRequiredService<IServer>().Features.Get<IServerAddressesFeature>().Addresses.First();
        store.BaseUrl = host.BaseUrl;
        return host;

        // Credentials API: a known account (uid and signature) gets a Cognito identity and login token.
        async Task<IResult> CredentialsAsync(HttpRequest req)
        {
            if (req.Headers["x-api-key"] != store.Root["api_key"].GetValue<string>())
                return Results.Json(new { message = "Forbidden" }, statusCode: 403);
            var body = JsonNode.Parse(await new StreamReader(req.Body).ReadToEndAsync());
            var owner = store.OwnerByUid(body?["uid"]?.GetValue<string>());
            if (owner == null || !store.IsSignedUid(Store.Str(owner, "uid"), Store.Str(body, "signaturetimestamp"), Store.Str(body, "uidsignature")))
                return Results.Json(new { data = new { message = "invalid account" } });
            var identity = store.IssueIdentity(owner);
            return Results.Json(new { data = new { identityId = identity.IdentityId, token = identity.Token, country = owner["market"].GetValue<string>() } });
        }

        // Cognito Identity (JSON 1.1 protocol): GetCredentialsForIdentity trades the login token for keys.
        async Task<IResult> CognitoAsync(HttpRequest req)
        {
            var body = JsonNode.Parse(await new StreamReader(req.Body).ReadToEndAsync());
            var identityId = body?["IdentityId"]?.GetValue<string>();
            // The token is taken from the first Logins entry whatever its provider name, unlike
            // Cognito, which checks each login against the providers the identity pool is set up
            // with.
            var token = body?["Logins"]?.AsObject().FirstOrDefault().Value?.GetValue<string>();
            var keys = store.IssueKeys(identityId, token);
            if (keys == null)
                return Results.Json(new { __type = "NotAuthorizedException", message = "Invalid login token." }, statusCode: 400);
            return Results.Json(new
            {
                IdentityId = identityId,
                Credentials = new { keys.AccessKeyId, keys.SecretKey, keys.SessionToken, Expiration = DateTimeOffset.UtcNow.AddHours(1).ToUnixTimeSeconds() }
            }, new JsonSerializerOptions(), "application/x-amz-json-1.1");
        }
    }

    public async ValueTask DisposeAsync()
    {
        await _app.StopAsync();
        await _app.DisposeAsync();
    }
}
