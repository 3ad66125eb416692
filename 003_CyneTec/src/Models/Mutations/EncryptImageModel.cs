/*
 * Holds an image URL on a mutation model, and defines a separate input type that carries a request
 * number with its image list.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Text.Json.Serialization;

namespace CyneTec.Models.Mutations
{
    public class EncryptImageModel : BaseMutationModel
    {
        private string _imageUrl;
        public string ImageUrl
        {
            get => _imageUrl;
            set
            {
                // The comparison is ordinal, so URLs that differ only in case count as a change.
                // An equal value, including null over null, returns without calling
                // OnPropertyChanged.
                if (string.Equals(_imageUrl, value, StringComparison.Ordinal))
                    return;
                _imageUrl = value;
                OnPropertyChanged(nameof(ImageUrl));
            }
        }
    }

    /// <summary>The upload request: one request number and its images as Base64.</summary>
    public class EncryptImageInput
    {
        public string request_no { get; set; }
        public List<string> images { get; set; }
    }
}
