// Stands in for GraphQL.Primitives' GraphQLRequest and GraphQLResponse: the JSON body and answer of a GraphQL call.
namespace GraphQL
{
	/// <summary>The request body: serialized as {"query", "operationName", "variables"}.</summary>
	public class GraphQLRequest : Dictionary<string, object>
	{
		public string Query
		{
			get => TryGetValue("query", out var value) ? (string)value : null;
			set => this["query"] = value;
		}

		public string OperationName
		{
			get => TryGetValue("operationName", out var value) ? (string)value : null;
			set => this["operationName"] = value;
		}

		public object Variables
		{
			get => TryGetValue("variables", out var value) ? value : null;
			set => this["variables"] = value;
		}
	}

	public class GraphQLError
	{
		public string Message { get; set; }
	}

	/// <summary>The answer: data, and the errors when the server reports any.</summary>
	public class GraphQLResponse<T>
	{
		public T Data { get; set; }

		public GraphQLError[] Errors { get; set; }
	}
}

namespace GraphQL.Primitives
{
	static class NamespaceMarker { }
}

namespace GraphQL.DynamicModels
{
	public static class __Schema
	{
	}
}
