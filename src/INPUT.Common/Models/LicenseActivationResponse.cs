/*
 * Reply to a trial license request: an outcome value plus optional message text.
 */
namespace INPUT.Common.Models;

public enum TrialLicenseResult
{
    Success,
    TrialAlreadyRequested,
    Failure
}

public class LicenseActivationResponse
{
    public TrialLicenseResult TrialLicenseResult { get; set; }
    public string? Message { get; set; }
}
