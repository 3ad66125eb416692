using Realms;

namespace CyneTec.Models
{
    /// <summary>
    /// SalesRatingModel class is use for getall sales rating
    /// </summary>
    [Realms.Preserve(AllMembers = true)]
    public class SalesRatingModel : RealmObject
    {
        /// <summary>
        /// rating of sales
        /// </summary>
        /// <value>The rating.</value>
        [Realms.Preserve]
        public int Rating { get; set; }

        /// <summary>
        /// Gets or sets the external clean evaluation.
        /// </summary>
        /// <value>The external clean evaluation.</value>
        [Realms.Preserve]
        public int EvExternalClean { get; set; }
    
        /// <summary>
        /// Gets or sets the internal clean evaluation.
        /// </summary>
        /// <value>The internal clean evaluation.</value>
        [Realms.Preserve]
        public int EvInternalClean { get; set; }
        
        /// <summary>
        /// Gets or sets the model display evaluation.
        /// </summary>
        /// <value>The model display evaluation.</value>
        [Realms.Preserve]
        public int EvCompMdlDisplay { get; set; }
        
        /// <summary>
        /// Gets or sets the attitude evaluation.
        /// </summary>
        /// <value>The attitude evaluation.</value>
        [Realms.Preserve]
        public int EvAttitude { get; set; }
        
        /// <summary>
        /// Gets or sets the explanation evaluation.
        /// </summary>
        /// <value>The explanation evaluation.</value>
        [Realms.Preserve]
        public int EvExplanation { get; set; }
        
        
        /// <summary>
        /// Gets or sets the speed evaluation.
        /// </summary>
        /// <value>The speed evaluation.</value>
        [Realms.Preserve]
        public int EvSpeed { get; set; }

        
        
        
        /// <summary>
        /// The comment
        /// </summary>
        [Realms.Preserve]
        public string Comment { get; set; }
        
    }
}
