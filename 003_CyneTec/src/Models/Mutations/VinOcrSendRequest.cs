namespace CyneTec.Models.Mutations;

/// <summary>The OCR result sent for a VIN: the cut-out image, the read lines joined by newlines, and the VIN read.</summary>
public class VinOcrSendRequest
{
    public string imageData { get; set; }
    public string annotationData { get; set; }
    public string vinOCR { get; set; }
}
