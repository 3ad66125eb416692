/*
 * Plain data classes for an owner record: identifiers, a nested model and an optional SOS contact.
 */
namespace CyneTec.Models.Dtos;
public class OwnersUpdateModelDto
{
    public string? VinHin { get; set; }
    public string? EngineNo { get; set; }
    public ModelDto? Model { get; set; }
    public SosCallDto? SosCall { get; set; }

    /// <summary>
    /// True only when SosCall is present and has a non-empty ContTel or ContWhatappUrl; an empty
    /// ContTel with a URL set still gives true.
    /// </summary>
    public bool IsVisibleYes24 { 
        get {
            return SosCall != null && (!string.IsNullOrEmpty(SosCall.ContTel) || !string.IsNullOrEmpty(SosCall.ContWhatappUrl));
        }
    }
}

public class ModelDto
{
    public string? ModelName { get; set; }
    public string? ModelImageUrl { get; set; }
    public bool ModelSccuFlg { get; set; }
    public DateTimeOffset CreateDatetime { get; set; }
}

public class SosCallDto
{
    public string? ContTel { get; set; }
    public string? ContWhatappUrl { get; set; }
}
