/*
 * Carries the HTTP status code of a failed image download, along with a readable message.
 */
using System.Net;

namespace CyneTec.Views.Controls.CustomImage
{
    public class ImageDownloadException : Exception
    {
        public HttpStatusCode HttpStatusCode { get; }

        /// <summary>
        /// With blank content, the message is just the status name, such as NotFound; otherwise it
        /// is the status followed by the content.
        /// </summary>
        public ImageDownloadException(HttpStatusCode httpStatusCode, string content = null)
            : base(string.IsNullOrWhiteSpace(content) ? httpStatusCode.ToString() : $"{httpStatusCode} {content}")
        {
            HttpStatusCode = httpStatusCode;
        }
    }
}
