// Stands in for GraphQL.Client's HTTP client: POSTs a request as JSON and reads data and errors back.
using System.Net;
using System.Net.Http.Headers;
using System.Text;
using GraphQL.Client.Abstractions.Websocket;
using Newtonsoft.Json;

namespace GraphQL.Client.Abstractions.Websocket
{
	/// <summary>Turns requests into JSON and answers back into responses.</summary>
	public interface IGraphQLWebsocketJsonSerializer
	{
		string SerializeToString(GraphQLRequest request);

		Task<GraphQLResponse<TResponse>> DeserializeFromUtf8StreamAsync<TResponse>(Stream stream, CancellationToken cancellationToken);
	}
}

namespace GraphQL.Client.Abstractions
{
	static class NamespaceMarker { }
}

namespace GraphQL.Client.Serializer.Newtonsoft
{
	public class NewtonsoftJsonSerializer : IGraphQLWebsocketJsonSerializer
	{
		/// <summary>
		/// This stub uses Json.NET's default settings, so properties of a variables object keep
		/// their C# names. The library's serializer writes camelCase names and constant-case enums.
		/// </summary>
		public string SerializeToString(GraphQLRequest request) => JsonConvert.SerializeObject(request);

		public async Task<GraphQLResponse<TResponse>> DeserializeFromUtf8StreamAsync<TResponse>(Stream stream, CancellationToken cancellationToken)
		{
			using var reader = new StreamReader(stream, Encoding.UTF8);
			return JsonConvert.DeserializeObject<GraphQLResponse<TResponse>>(await reader.ReadToEndAsync(cancellationToken));
		}
	}
}

namespace GraphQL.Client.Http
{
	public class GraphQLHttpRequest : GraphQLRequest
	{
	}

	/// <summary>The server answered with a status other than success.</summary>
	public class GraphQLHttpRequestException(HttpStatusCode statusCode, HttpResponseHeaders responseHeaders, string content)
		: Exception($"The HTTP request failed with status code {statusCode}")
	{
		public HttpStatusCode StatusCode { get; } = statusCode;

		public HttpResponseHeaders ResponseHeaders { get; } = responseHeaders;

		public string Content { get; } = content;
	}

	public class GraphQLHttpClientOptions
	{
		public Uri EndPoint { get; set; }
	}

	public class GraphQLHttpClient : IDisposable
	{
		public GraphQLHttpClient(string endPoint, IGraphQLWebsocketJsonSerializer serializer)
		{
			Options = new GraphQLHttpClientOptions { EndPoint = new Uri(endPoint) };
			JsonSerializer = serializer;
		}

		public GraphQLHttpClientOptions Options { get; }

		public IGraphQLWebsocketJsonSerializer JsonSerializer { get; }

		public HttpClient HttpClient { get; } = new();

		public async Task<GraphQLResponse<TResponse>> SendQueryAsync<TResponse>(GraphQLRequest request, CancellationToken cancellationToken = default)
		{
			using var content = new StringContent(JsonSerializer.SerializeToString(request), Encoding.UTF8, "application/json");
			using var response = await HttpClient.PostAsync(Options.EndPoint, content, cancellationToken);
			// Every non-success status throws here, including 400. The library's default options
			// also read a 400 answer as a response that carries errors.
			if (!response.IsSuccessStatusCode)
				throw new GraphQLHttpRequestException(response.StatusCode, response.Headers, await response.Content.ReadAsStringAsync(cancellationToken));
			await using var stream = await response.Content.ReadAsStreamAsync(cancellationToken);
			return await JsonSerializer.DeserializeFromUtf8StreamAsync<TResponse>(stream, cancellationToken);
		}

		public void Dispose() => HttpClient.Dispose();
	}
}

namespace GraphQL.Client.Http.Websocket
{
	static class NamespaceMarker { }
}
