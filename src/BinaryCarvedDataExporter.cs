/*
 * Changes the base carved-data exporter only by making png its default file extension.
 */
using ForensicCarver;

internal sealed class BinaryCarvedDataExporter : BaseCarvedDataExporter {
    protected override string DefaultExtension => "png";
}
