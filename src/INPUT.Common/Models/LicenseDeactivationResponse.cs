/*
 * Outcome of a license deactivation: a success-or-failure value plus an optional message.
 */
namespace INPUT.Common.Models;

public enum LicenseDeactivationResult
{
    SUCCESS,
    FAILURE
}

public class LicenseDeactivationResponse
{
    public LicenseDeactivationResult LicenseDeactivationResult { get; set; }
    public string? Message { get; set; }
}
