/*
 * Declares the telemetry contract: identity and license setters, event, exception and page-view
 * tracking, Flush, and client setup by instrumentation key.
 */
namespace INPUT.Common.Telemetry;

public interface ITelemetry
{
    void SetUserId(string userId);
    void SetProperty(TelemetryProperty property, string value);
    void TrackEvent(string eventName, IDictionary<string, string>? properties = null, string? description = null);
    void TrackException(Exception e);
    void TrackPageView(string pageName);
    void Flush();
    void SetLicenseCode(string licenseCode);
    void SetLicenseProductName(string licenseProductName);
    void SetClientWithInstrumentationKey(string instrumentationKey);
}

/// <summary>
/// These are the keys SetProperty accepts: None is 0, then HardwareId is 1 and ReleaseType is 2 by
/// implicit numbering.
/// </summary>
public enum TelemetryProperty
{
    None = 0,
    HardwareId,
    ReleaseType
};
