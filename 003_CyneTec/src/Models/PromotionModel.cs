namespace CyneTec.Models;

/// <summary>
/// Model contains base information of a promotion campaign. Used in carousel banner view.
/// </summary>
public class PromotionModel : RealmObject
{
    [Preserve]
    public PromotionModel()
    {
    }

    /// <summary>
    /// Primary key, so a promotion with the same Id can be stored only once.
    /// </summary>
    [PrimaryKey]
    public int Id { get; set; }

    /// <summary>
    /// Url Api of promotion image.
    /// </summary>
    public string ImageUrl { get; set; }

    /// <summary>
    /// The url api that you want to link usually smart url.
    /// </summary>
    public string LinkUrl { get; set; }

    /// <summary>
    /// The time to enable promotion, and dissappear previous promotion if having, if it is null, then those information will be disgard.
    /// </summary>
    public DateTimeOffset? EffectiveDatetime { get; set; }

    /// <summary>
    /// The time to dissapear this banner if having and enable previous campaign, if it is null, then those information will be disgard.
    /// </summary>
    public DateTimeOffset? ExpireDatetime { get; set; }

    /// <summary>
    /// Order number of current promotion, Awalys Ascending.
    /// </summary>
    public int? DispOrder { get; set; }

    /// <summary>
    /// Builds a new source on every read. A null ImageUrl or one that is not an absolute URI throws
    /// here.
    /// </summary>
    public ImageSource Image
    {
        get
        {
            // Caching lets repeated reads reuse the downloaded image.
            return new UriImageSource
            {
                Uri = new Uri(ImageUrl),
                CachingEnabled = true
            };
        }
    }
}
