/*
 * Supplies AWS credentials from a Cognito identity pool, using an identity id and token already
 * obtained from an external login, and signs AppSync HTTP requests with them. RefreshIdentityAsync
 * hands the stored IdentityId and Token to the base class, whose GetCredentialsAsync exchanges
 * them for temporary keys that SignAsync then uses. IdentityId and Token must be set before
 * signing.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using Amazon;
using Amazon.CognitoIdentity;
using Amazon.Runtime;
using Aws4RequestSigner;

namespace CyneTec.Services;

public class GigyaCognitoAWSCredentials : CognitoAWSCredentials
{
    private const string PROVIDER_NAME = "gigya.yta"; //login service source
    private const string IDENTITY_POOL = "ap-southeast-1:00000000-0000-0000-0000-000000000000";

    private static readonly RegionEndpoint REGION = RegionEndpoint.APSoutheast1;

    public string IdentityId { get; set; }
    public string Token { get; set; }
    public string Country { get; set; }
    public DateTime CreatedTime { get; set; } = DateTime.Now;

    public GigyaCognitoAWSCredentials() : base(IDENTITY_POOL, REGION) { }

    public GigyaCognitoAWSCredentials(string identityId, string token, string country) : base(IDENTITY_POOL, REGION)
    {
        IdentityId = identityId;
        Token = token;
        Country = country;
    }

    /// <summary>
    /// True once 58 minutes have passed since CreatedTime, which defaults to construction time; for
    /// example, an object created at 10:00 reports expired after 10:58.
    /// </summary>
    public bool IsExprired => CreatedTime.AddMinutes(58) < DateTime.Now;

    public override async Task<IdentityState> RefreshIdentityAsync()
    {
        return await Task.Run(() =>
        {
            return new IdentityState(IdentityId, PROVIDER_NAME, Token, false);
        });
    }

    public async Task<HttpRequestMessage> SignAsync(HttpRequestMessage request, string region = "ap-southeast-1")
    {
        var cred = await GetCredentialsAsync();
        var signer = new AWS4RequestSigner(cred.AccessKey, cred.SecretKey);
        var resMsg =
            await signer.Sign(request, "appsync", region);
        if (resMsg.Content != null)
        {
            // Remove comes first because Add would append a second Content-Type value rather than
            // replace the first.
            resMsg.Content.Headers.Remove("Content-Type");
            resMsg.Content.Headers.Add("Content-Type", "application/graphql");
        }
        // Temporary Cognito keys only work when their session token accompanies the signature.
        resMsg.Headers.Add("X-Amz-Security-Token", cred.Token);
        return resMsg;
    }
}
