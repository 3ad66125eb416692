// Stands in for AWSSDK.CognitoIdentity's CognitoAWSCredentials: trades the identity's login for AWS credentials.
using System.Text;
using Amazon;
using Amazon.Runtime;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Amazon.CognitoIdentity;

/// <summary>An identity and the login token that proves it.</summary>
public class IdentityState(string identityId, string providerName, string token, bool fromCache)
{
	public string IdentityId { get; } = identityId;

	public string LoginProvider { get; } = providerName;

	public string LoginToken { get; } = token;

	public bool FromCache { get; } = fromCache;

	public bool LoginSpecified => !string.IsNullOrEmpty(LoginProvider) && !string.IsNullOrEmpty(LoginToken);
}

/// <summary>
/// Temporary credentials for an identity of the pool, from Cognito Identity's GetCredentialsForIdentity.
/// The service is reached at AWS_ENDPOINT_URL_COGNITO_IDENTITY (or AWS_ENDPOINT_URL) when set, as in the SDK.
/// </summary>
public class CognitoAWSCredentials : RefreshingAWSCredentials
{
	static readonly HttpClient http = new();

	public CognitoAWSCredentials(string identityPoolId, RegionEndpoint region)
	{
		IdentityPoolId = identityPoolId;
		Region = region;
	}

	public string IdentityPoolId { get; }

	public RegionEndpoint Region { get; }

	/// <summary>The identity to fetch credentials for: a new unauthenticated identity of the pool (subclasses give their own login).</summary>
	public virtual async Task<IdentityState> RefreshIdentityAsync()
	{
		var answer = await CallAsync("GetId", new JObject { ["IdentityPoolId"] = IdentityPoolId }).ConfigureAwait(false);
		return new IdentityState((string)answer["IdentityId"], null, null, false);
	}

	protected override CredentialsRefreshState GenerateNewCredentials() => GenerateNewCredentialsAsync().GetAwaiter().GetResult();

	protected override async Task<CredentialsRefreshState> GenerateNewCredentialsAsync()
	{
		var identity = await RefreshIdentityAsync().ConfigureAwait(false);
		var logins = new JObject();
		if (identity.LoginSpecified)
			logins[identity.LoginProvider] = identity.LoginToken;
		var answer = await CallAsync("GetCredentialsForIdentity", new JObject { ["IdentityId"] = identity.IdentityId, ["Logins"] = logins }).ConfigureAwait(false);
		var credentials = answer["Credentials"];
		return new CredentialsRefreshState(
			new ImmutableCredentials((string)credentials["AccessKeyId"], (string)credentials["SecretKey"], (string)credentials["SessionToken"]),
			DateTimeOffset.FromUnixTimeSeconds((long)(double)credentials["Expiration"]).UtcDateTime);
	}

	async Task<JObject> CallAsync(string operation, JObject body)
	{
		using var request = new HttpRequestMessage(HttpMethod.Post, Endpoint())
		{
			Content = new StringContent(body.ToString(Formatting.None), Encoding.UTF8, "application/x-amz-json-1.1"),
		};
		request.Headers.Add("X-Amz-Target", $"AWSCognitoIdentityService.{operation}");
		using var response = await http.SendAsync(request).ConfigureAwait(false);
		var answer = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
		if (!response.IsSuccessStatusCode)
			throw new AmazonServiceException($"{operation} failed ({(int)response.StatusCode}): {answer}");
		return JObject.Parse(answer);
	}

	string Endpoint() =>
		Environment.GetEnvironmentVariable("AWS_ENDPOINT_URL_COGNITO_IDENTITY")
		?? Environment.GetEnvironmentVariable("AWS_ENDPOINT_URL")
		?? $"https://cognito-identity.{Region.SystemName}.amazonaws.com/";
}
