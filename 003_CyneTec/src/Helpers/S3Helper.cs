/*
 * Downloads an S3 object and returns its body as text, retrying failed attempts.
 */
using Amazon;
using Amazon.S3;
using Amazon.S3.Model;
using System.Threading.Tasks;
using CyneTec.Services;

namespace CyneTec.Helpers
{
	public static class S3Helper
	{
		public static async Task<string> GetTextAsync(GetObjectRequest request, bool isGetCredentials = true)
		{
			int retryCount = 0;
			// Up to three attempts, each fetching fresh credentials and building a new client; a
			// failure waits 100 ms, and the third failure rethrows the original exception.
			while (retryCount < 3)
			{
				try
				{
					var gigyaService = ServiceHelper.GetService<IGigyaService>();
					// With isGetCredentials false the client is built with null credentials.
					var credential = isGetCredentials ? await gigyaService.GetCredentialsAsync() : null;

					var httpClientFactory = AWSConfigs.HttpClientFactory;
					var config = new AmazonS3Config
					{
						RegionEndpoint = RegionEndpoint.APSoutheast1,
						HttpClientFactory = httpClientFactory
					};
					// An environment endpoint override replaces the regional endpoint and switches
					// to path-style addressing.
					if (Apis.Environment.EndpointOverride is { } endpoint)
					{
						config.ServiceURL = endpoint;
						config.ForcePathStyle = true;
					}
					using (var s3Client = new AmazonS3Client(credential, config))
					{
						using (GetObjectResponse response = await s3Client.GetObjectAsync(request))
						{
							using (Stream responseStream = response.ResponseStream)
							{
								using (StreamReader reader = new StreamReader(responseStream))
								{
									return await reader.ReadToEndAsync();
								}
							}
						}
					}
				}
				catch
				{
					retryCount++;
					if (retryCount == 3)
					{
						throw;
					}

					await Task.Delay(100);
				}
			}

			return null;
		}
	}
}
