// Stands in for the Aws4RequestSigner package: signs an HttpRequestMessage with AWS Signature Version 4.
using System.Globalization;
using System.Security.Cryptography;
using System.Text;

namespace Aws4RequestSigner;

public class AWS4RequestSigner(string accessKey, string secretKey)
{
	const string Algorithm = "AWS4-HMAC-SHA256";

	/// <summary>Adds X-Amz-Date and the Authorization header computed over the method, path, query, headers and body.</summary>
	public async Task<HttpRequestMessage> Sign(HttpRequestMessage request, string service, string region)
	{
		ArgumentException.ThrowIfNullOrEmpty(service);
		ArgumentException.ThrowIfNullOrEmpty(region);
		var now = DateTimeOffset.UtcNow;
		var amzDate = now.ToString("yyyyMMdd'T'HHmmss'Z'", CultureInfo.InvariantCulture);
		var dateStamp = now.ToString("yyyyMMdd", CultureInfo.InvariantCulture);
		request.Headers.Remove("X-Amz-Date");
		request.Headers.Add("X-Amz-Date", amzDate);

		var body = request.Content is null ? [] : await request.Content.ReadAsByteArrayAsync();
		var uri = request.RequestUri;
		var headers = request.Headers
			.Select(header => (Name: header.Key.ToLowerInvariant(), Value: string.Join(",", header.Value.Select(value => value.Trim()))))
			.Append((Name: "host", Value: uri.IsDefaultPort ? uri.Host : $"{uri.Host}:{uri.Port}"))
			.Where(header => header.Name != "authorization")
			.OrderBy(header => header.Name, StringComparer.Ordinal)
			.ToList();
		var signedHeaders = string.Join(";", headers.Select(header => header.Name));
		var canonicalRequest = string.Join("\n",
			request.Method.Method,
			uri.AbsolutePath,
			CanonicalQuery(uri.Query),
			string.Concat(headers.Select(header => $"{header.Name}:{header.Value}\n")),
			signedHeaders,
			Hex(SHA256.HashData(body)));

		var scope = $"{dateStamp}/{region}/{service}/aws4_request";
		var stringToSign = string.Join("\n", Algorithm, amzDate, scope, Hex(SHA256.HashData(Encoding.UTF8.GetBytes(canonicalRequest))));
		var key = Encoding.UTF8.GetBytes("AWS4" + secretKey);
		foreach (var part in new[] { dateStamp, region, service, "aws4_request" })
			key = HMACSHA256.HashData(key, Encoding.UTF8.GetBytes(part));
		var signature = Hex(HMACSHA256.HashData(key, Encoding.UTF8.GetBytes(stringToSign)));

		request.Headers.TryAddWithoutValidation("Authorization", $"{Algorithm} Credential={accessKey}/{scope}, SignedHeaders={signedHeaders}, Signature={signature}");
		return request;
	}

	static string CanonicalQuery(string query) => string.Join("&", query.TrimStart('?')
		.Split('&', StringSplitOptions.RemoveEmptyEntries)
		.Select(pair => pair.Split('=', 2))
		.Select(pair => (Key: Uri.EscapeDataString(Uri.UnescapeDataString(pair[0])), Value: Uri.EscapeDataString(Uri.UnescapeDataString(pair.Length > 1 ? pair[1] : ""))))
		.OrderBy(pair => pair.Key, StringComparer.Ordinal)
		.ThenBy(pair => pair.Value, StringComparer.Ordinal)
		.Select(pair => $"{pair.Key}={pair.Value}"));

	static string Hex(byte[] bytes) => Convert.ToHexStringLower(bytes);
}
