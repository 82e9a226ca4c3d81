/*
 * Media file formats reported in telemetry. Each DescriptionAttribute text equals its member name,
 * so reading the description or calling ToString yields the same string.
 */
using System.ComponentModel;

namespace INPUT.Common.SalesForce;

public enum SalesForceTelemetryCodecUsed
{
    [Description("AVI")]
    AVI,
    [Description("FLV")]
    FLV,
    [Description("MPG")]
    MPG,
    [Description("MOV")]
    MOV,
    [Description("MP4")]
    MP4,
    [Description("WMV")]
    WMV,
    [Description("MXF")]
    MXF,
    [Description("WAV")]
    WAV,
    [Description("BMP")]
    BMP,
    [Description("JPG")]
    JPG,
    [Description("PNG")]
    PNG,
    [Description("TIF")]
    TIF,
    [Description("MKV")]
    MKV
}
