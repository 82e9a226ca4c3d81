/*
 * Checks the enum helpers that read serialized names and attribute values, and that a
 * UsbDongleInfo record survives a round trip through its encrypted id.
 */
using System.ComponentModel;
using INPUT.Common.Extensions;
using INPUT.Common.Licensing;
using INPUT.Lib.Common.Licensing;

namespace INPUT.Common.Tests;

public class LicensingTests
{
    [Fact]
    public void SerializedValuesComePrimaryFirst()
    {
        // The names run from the primary singular form to the plural form and then the member
        // name.
        Assert.Equal(
            ["LITE_WORKFLOW_OUTPUT_FORMAT_DISABLED", "LITE_WORKFLOW_OUTPUT_FORMATS_DISABLED", "LiteWorkflowOutputFormatsDisabled"],
            LicenseFeature.LiteWorkflowOutputFormatsDisabled.GetSerializedValues());
        Assert.Empty(LicenseFeature.None.GetSerializedValues());
    }

    [Fact]
    public void EnumAttributeValueIsReadOrDefault()
    {
        Assert.Equal(
            "SUPPORT_END_DATE",
            EnumMixins.GetEnumAttributeValue(LicenseAttribute.SupportEndDate, (DescriptionAttribute a) => a.Description));
        // A member with no DescriptionAttribute gives null.
        Assert.Null(EnumMixins.GetEnumAttributeValue(LicenseAttribute.None, (DescriptionAttribute a) => a.Description));
    }

    [Fact]
    public void DongleIsReadBackFromItsEncryptedId()
    {
        var dongle = new UsbDongleInfo("SN123", "SIG9", "32GB", "Kingston", "/media/usb");

        // The serial number does not appear as plain text in the id.
        Assert.DoesNotContain("SN123", dongle.EncryptedId);

        var loaded = UsbDongleInfo.LoadFromEncryptedData(dongle.EncryptedId);

        // The loaded record equals the original except for Path, which the id does not carry and
        // which comes back empty.
        Assert.Equal(dongle with { Path = string.Empty }, loaded);
        // Empty input gives null instead of an exception.
        Assert.Null(UsbDongleInfo.LoadFromEncryptedData(string.Empty));
    }
}
