/// <summary>
/// Holds one custom signature as public fields: its signature type, a name, and header and footer
/// strings.
/// </summary>
public sealed class CustomCarverInformationPersistent {
    public CustomSignatureType sigType;
    public string signatureName;
    public string header;
    public string footer;
}
