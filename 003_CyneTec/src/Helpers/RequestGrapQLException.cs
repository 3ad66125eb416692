/*
 * Exception carrying the GraphQL response text and the HTTP request text of a failed call.
 */
namespace CyneTec.Helpers
{
	public class RequestGrapQLException : Exception
	{
		public RequestGrapQLException(string graphQL, string httpRequest)
		{
			GraphQLHttpMessage = graphQL;
			RequestMessage = httpRequest;
		}

		public string GraphQLHttpMessage { get; set; }
		public string RequestMessage { get; set; }
	}
}
