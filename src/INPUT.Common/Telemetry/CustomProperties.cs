/*
 * Gathers the key strings for custom telemetry properties, mostly license, dongle, hardware and
 * agency details, plus a NOT_PRESENT entry.
 */
namespace INPUT.Common.Telemetry;

public static class CustomProperties
{
    public const string AXON_AX_NUMBER = "AxonAxNumber";
    public const string LICENSE_TYPE = "LicenseType";
    public const string LICENSE_PRODUCT_NAME = "LicenseProductName";
    public const string AGENCY = "Agency";
    public const string FEATURE_FLAGS = "FeatureFlags";
    public const string LICENSE_CODE = "LicenseCode";
    public const string DONGLE_KEY = "DongleKey";
    public const string DONGLE_PATH = "DonglePath";
    public const string IS_RELEASE_DATE_VALID = "IsReleaseDateValid";
    public const string HARDWARE_ID = "HardwareId";
    public const string AGENCY_NAME = "AgencyName";
    public const string AGENCY_ID = "AgencyId";
    /// <summary>
    /// Unlike the other entries, this value has a space and is not a single CamelCase word.
    /// </summary>
    public const string NOT_PRESENT = "Not Present";
}
